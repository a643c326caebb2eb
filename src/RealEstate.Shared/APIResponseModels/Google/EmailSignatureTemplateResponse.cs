/*
 * Holds the signature HTML template along with an optional update time and updater.
 */
namespace RealEstate.Shared.APIResponseModels.Google;

public class EmailSignatureTemplateResponse
{
    public string HtmlTemplate { get; set; } = string.Empty;
    public DateTime? UpdatedAt { get; set; }
    public string? UpdatedBy { get; set; }
}
