/*
 * Carries one HTML template string, empty rather than null by default.
 */
namespace RealEstate.Shared.APIRequestModels.Google;

public class UpdateEmailSignatureTemplateRequest
{
    public string HtmlTemplate { get; set; } = string.Empty;
}
