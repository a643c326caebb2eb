/*
 * Reports a visit sheet's signing or refusal state, PDF details, resend count and who sent it
 * when.
 */
namespace RealEstate.Shared.APIResponseModels.VisitSheets;

using RealEstate.Shared.Enums;

public class VisitSheetResponse
{
    public long VisitSheetId { get; set; }
    public long VisitId { get; set; }
    public VisitSheetStatus Status { get; set; }
    /// <summary>
    /// Defaults to true, so an unset value reads as sent.
    /// </summary>
    public bool SmsSent { get; set; } = true;
    public DateTime? SignedAt { get; set; }
    public DateTime? RefusedAt { get; set; }
    public string? RefusedReason { get; set; }
    /// <summary>
    /// Kept apart from PdfUrl; neither is derived from the other here.
    /// </summary>
    public bool PdfAvailable { get; set; }
    public string? PdfUrl { get; set; }
    public int ResendCount { get; set; }
    public string? SentByName { get; set; }
    public DateTime? SentAt { get; set; }
    public string? ContractPropertyNumber { get; set; }
}
