/*
 * Stored user token row: numeric id, owning user id, token name and value; all but the id are
 * nullable.
 */
namespace RealEstate.Shared.APIResponseModels.User;

public class UserTokenViewResponse
{
    public int UserTokenId { get; set; }
    public string? UserId { get; set; }
    public string? TokenName { get; set; }
    public string? TokenValue { get; set; }
}
