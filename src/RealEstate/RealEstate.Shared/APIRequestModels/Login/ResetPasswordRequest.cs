/*
 * Carries an email, a token and a new password; only NewPassword is marked required, with no
 * length or format rule.
 */
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.APIRequestModels.Login;

public class ResetPasswordRequest
{
    public string Email { get; set; }

    public string Token { get; set; }

    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    public string NewPassword { get; set; }
}
