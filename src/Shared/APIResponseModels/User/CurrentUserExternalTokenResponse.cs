/*
 * Immutable name and value pair for one external token of the current user.
 */
namespace RealEstate.Shared.APIResponseModels.User;

public readonly record struct CurrentUserExternalTokenResponse
{
    public string TokenName { get; init; }
    public string TokenValue { get; init; }
}
