/*
 * Carries an account email and a frontend URL; only Email is validated, and it must be present and
 * well-formed.
 */
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.APIRequestModels.Login;

public class ForgotPasswordRequest
{
    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    [EmailAddress(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "EmailInvalid")]
    public string Email { get; set; }

    public string FrontendUrl { get; set; }
}
