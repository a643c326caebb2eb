/*
 * Holds the current signature HTML, which is empty by default, and an optional send-as address.
 */
namespace RealEstate.Shared.APIResponseModels.Google;

public class EmailSignatureCurrentResponse
{
    public string Html { get; set; } = string.Empty;
    public string? FromSendAs { get; set; }
}
