/*
 * Identifies a user token by id and carries its user, name and value; the strings stay null until
 * set.
 */
namespace RealEstate.Shared.APIRequestModels.User;

public class UpdateUserTokensRequest
{
    public int UserTokenId { get; set; }
    public string UserId { get; set; }
    public string TokenName { get; set; }

    public string TokenValue { get; set; }
}
