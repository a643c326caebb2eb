/*
 * Carries one cash-flow entry of an invoice detail: amount, value date, type id and name,
 * description, entity name, and a flag marking manually entered lines.
 */
namespace RealEstate.Shared.APIResponseModels.Royalties;

public class RoyaltiesInvoiceLineResponse
{
    public int CashFlowAgencyId { get; set; }
    public decimal Value { get; set; }
    public DateTime ValueDate { get; set; }
    public int CashFlowTypeId { get; set; }
    public string CashFlowTypeName { get; set; }
    public string Description { get; set; }
    public string EntityName { get; set; }
    public bool IsManual { get; set; }
}
