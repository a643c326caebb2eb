/*
 * Wraps the list of signature tokens, which starts empty rather than null.
 */
namespace RealEstate.Shared.APIResponseModels.Google;

public class EmailSignatureTokensResponse
{
    public List<EmailSignatureTokenResponse> Tokens { get; set; } = new();
}
