/*
 * PDF returned as Base64 text with a file name; ContentType defaults to application/pdf.
 */
namespace RealEstate.Shared.APIResponseModels.Owner;

public class OwnerReportPdfResponse
{
    public string Base64Content { get; set; } = string.Empty;
    public string FileName { get; set; } = string.Empty;
    public string ContentType { get; set; } = "application/pdf";
}
