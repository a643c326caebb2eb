/*
 * Holds one HTML template string, empty by default.
 */
namespace RealEstate.Shared.APIRequestModels.Google;

public class PreviewEmailSignatureDraftRequest
{
    public string HtmlTemplate { get; set; } = string.Empty;
}
