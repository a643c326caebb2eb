/*
 * Carries one invoice from a Saft listing: number, date, customer and the net, tax and gross
 * totals, each stored separately.
 */
namespace RealEstate.Shared.APIResponseModels.Royalties;

public class SaftInvoiceLineResponse
{
    public string InvoiceNo { get; set; }
    public DateTime InvoiceDate { get; set; }
    public string CustomerName { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxPayable { get; set; }
    public decimal GrossTotal { get; set; }
}
