/*
 * A signature token string, empty by default, with an optional description.
 */
namespace RealEstate.Shared.APIResponseModels.Google;

public class EmailSignatureTokenResponse
{
    public string Token { get; set; } = string.Empty;
    public string? Description { get; set; }
}
