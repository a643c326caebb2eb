/*
 * Holds a QR image as a Base64 string next to its QR value. Both default to empty instead of null.
 */
namespace RealEstate.Shared.APIResponseModels.Marketing
{
    public class MyQrPreviewResponse
    {
        public string QrCodeImageBase64 { get; set; } = string.Empty;
        public string QrValue { get; set; } = string.Empty;
    }
}
