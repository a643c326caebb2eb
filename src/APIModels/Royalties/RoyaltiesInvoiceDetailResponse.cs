/*
 * Extends the invoice summary with the invoice's cash-flow lines and email lines; both lists start
 * empty rather than null.
 */
namespace RealEstate.Shared.APIResponseModels.Royalties;

public class RoyaltiesInvoiceDetailResponse : RoyaltiesInvoiceResponse
{
    public List<RoyaltiesInvoiceLineResponse> Lines { get; set; } = new();
    public List<RoyaltiesInvoiceEmailLineResponse> EmailLines { get; set; } = new();
}
