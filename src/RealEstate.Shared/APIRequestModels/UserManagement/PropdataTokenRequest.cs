/*
 * Carries one optional user id for a token request.
 */
namespace RealEstate.Shared.APIRequestModels.UserManagement;

public class PropdataTokenRequest
{
    public string? UserId { get; set; }
}
