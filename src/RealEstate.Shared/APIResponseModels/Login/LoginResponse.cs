/*
 * Login result as a value type. Error and Token are null when the caller leaves them out.
 */
namespace RealEstate.Shared.APIResponseModels.Login
{
    public record struct LoginResponse(
        bool IsSuccessful,
        string? Error = default,
        string? Token = default
    );
}
