/*
 * Holds an email, a name and a password for a reset, all defaulting to empty strings.
 */
namespace RealEstate.Shared.APIRequestModels.UserManagement;

public class PasswordResetFormData
{
    public string Email { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
}
