/*
 * Returns rendered signature HTML with its template version, the names of missing fields and an
 * optional error. The strings and the list start empty.
 */
namespace RealEstate.Shared.APIResponseModels.Google;

public class EmailSignaturePreviewResponse
{
    public string Html { get; set; } = string.Empty;
    public string TemplateVersion { get; set; } = string.Empty;
    public List<string> MissingFields { get; set; } = new();
    public string? ErrorMessage { get; set; }
}
