/*
 * Names one spreadsheet and an optional tab to preview.
 */
namespace RealEstate.Shared.APIRequestModels.PaidMediaLeads;

public class SheetPreviewRequest
{
    public string SpreadsheetId { get; set; } = string.Empty;
    public string? SheetTabName { get; set; }
}
