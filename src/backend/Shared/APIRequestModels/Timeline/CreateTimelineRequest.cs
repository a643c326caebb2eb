using RealEstate.Shared.Helpers;

namespace RealEstate.Shared.APIRequestModels.Timeline;

public class CreateTimelineRequest
{
    private string? _summary;
    private string? _title;

    public int TimelineTypeId { get; set; }

    /// <summary>
    /// The setter stores null as an empty string and caps the length at 225. A 300-char title
    /// becomes its first 220 chars plus "(...)", 225 in all.
    /// </summary>
    public string? Title
    {
        get => _title;
        set
        {
            var safeValue = value ?? string.Empty;
            
            // Titles of 225 chars or fewer are kept whole, so truncated and whole titles share one
            // maximum length.
            if (safeValue.Length > 225)
                _title = safeValue.Substring(0, 220) + "(...)";
            else
                _title = safeValue;
        }
    }

    /// <summary>
    /// HTML is stripped before the length check, so the 1000 limit applies to the extracted text.
    /// 1200 chars of text become 995 plus "(...)", 1000 in all.
    /// </summary>
    public string? Summary
    {
        get => _summary;
        set
        {
            // Null reaches the extractor as an empty string.
            var strippedHtml = StringAndTextUtility.ExtractTextFromHtml(value ?? string.Empty);
            
            if (strippedHtml.Length > 1000)
                _summary = strippedHtml.Substring(0, 995) + "(...)";
            else
                _summary = strippedHtml;
        }
    }

    public DateTime? ReferenceDate { get; set; }

    public string? FieldName { get; set; }

    public string? FieldValueOld { get; set; }

    public string? FieldValueNew { get; set; }

    public string? GoogleReferenceId { get; set; }

    public string? UserId { get; set; }

    public long? ContactId { get; set; }

    public int? ProspectClientId { get; set; }

    public int? ProspectPropertyId { get; set; }

    public int? ContractClientId { get; set; }

    public int? ContractPropertyId { get; set; }

    public int? CreditoProcessId { get; set; }

    public string? EmailFrom { get; set; }
    public string? EmailTo { get; set; }
    public string? EmailCc { get; set; }
    public string? EmailBcc { get; set; }

    /// <summary>
    /// When true, the timeline is associated with the recipient contact as a
    /// system-generated service-presentation event (e.g. auto-BCC after a tour,
    /// proposal submission, or proposal status change). Drives the orange
    /// "systemTimeline" indicator on the contact's email-icon.
    /// </summary>
    public bool IsServicePresentation { get; set; }

    /// <summary>
    /// When true, skips the automatic fallback to the current user for ContactId/UserId resolution.
    /// Use when the timeline doesn't relate to any specific CRM entity (e.g. system alerts).
    /// </summary>
    public bool SkipUserFallback { get; set; }
}
