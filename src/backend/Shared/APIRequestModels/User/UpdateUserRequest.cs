/*
 * Carries optional changes to a user's password, email, AicustomInstructions and
 * AiresponsePreferences; each is null unless sent.
 */
namespace RealEstate.Shared.APIRequestModels.User;

public class UpdateUserRequest
{
    public string? Password { get; set; }

    public string? Email { get; set; }

    public string? AicustomInstructions { get; set; }

    public string? AiresponsePreferences { get; set; }
}
