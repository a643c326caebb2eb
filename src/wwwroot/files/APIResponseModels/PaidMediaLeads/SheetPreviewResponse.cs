/*
 * Reports the result of checking a spreadsheet: its header texts, a suggested column mapping, and
 * whether access succeeded.
 */
namespace RealEstate.Shared.APIResponseModels.PaidMediaLeads;

public class SheetPreviewResponse
{
    public List<string> Headers { get; set; } = new();
    public PaidMediaColumnMapping ProposedMapping { get; set; } = new();
    public bool AccessOk { get; set; }
    public string? AccessError { get; set; }
}
