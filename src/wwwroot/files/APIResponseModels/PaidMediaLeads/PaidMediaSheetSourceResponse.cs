/*
 * Models a configured spreadsheet source for paid-media leads: the sheet and tab to read, which
 * column feeds each lead field, whether it is enabled, and the last sync outcome.
 * PaidMediaUpsertApiResult wraps one such source with a success flag and error text.
 */
namespace RealEstate.Shared.APIResponseModels.PaidMediaLeads;

public class PaidMediaColumnMapping
{
    /// <summary>
    /// Each property holds the column for that lead field as text, and null leaves the field
    /// unmapped.
    /// </summary>
    public string? Name { get; set; }
    public string? Email { get; set; }
    public string? Phone { get; set; }
    public string? Message { get; set; }
    public string? LeadId { get; set; }
    public string? Rgpd { get; set; }
}

public class PaidMediaSheetSourceResponse
{
    public int Id { get; set; }
    public int AgencyId { get; set; }
    public string UserId { get; set; } = string.Empty;
    public string CampaignName { get; set; } = string.Empty;
    public string SpreadsheetId { get; set; } = string.Empty;
    public string? AssociateName { get; set; }
    public string SheetTabName { get; set; } = string.Empty;
    public PaidMediaColumnMapping Mapping { get; set; } = new();
    public bool IsEnabled { get; set; }
    public DateTime? LastSyncUtc { get; set; }
    public string? LastSyncError { get; set; }
}

public class PaidMediaUpsertApiResult
{
    public bool Success { get; set; }
    public string? Error { get; set; }
    public PaidMediaSheetSourceResponse? Data { get; set; }
}
