/*
 * Holds one optional slug for a QR preview; it is null when omitted.
 */
namespace RealEstate.Shared.APIRequestModels.Marketing;

public class MyQrPreviewRequest
{
    public string? Slug { get; set; }
}
