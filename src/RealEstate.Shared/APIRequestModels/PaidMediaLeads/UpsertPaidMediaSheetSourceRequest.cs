using RealEstate.Shared.APIResponseModels.PaidMediaLeads;

namespace RealEstate.Shared.APIRequestModels.PaidMediaLeads;

/// <summary>
/// Registers or edits a spreadsheet source. Same shape covers create and update.
/// </summary>
public class UpsertPaidMediaSheetSourceRequest
{
    /// <summary>
    /// Nullable Id lets one shape serve both create and update, as the summary states. Mapping
    /// starts as a new instance.
    /// </summary>
    public int? Id { get; set; }
    public int AgencyId { get; set; }
    public string UserId { get; set; } = string.Empty;
    public string CampaignName { get; set; } = string.Empty;
    public string SpreadsheetId { get; set; } = string.Empty;
    public string? SheetTabName { get; set; }
    public PaidMediaColumnMapping Mapping { get; set; } = new();
}
