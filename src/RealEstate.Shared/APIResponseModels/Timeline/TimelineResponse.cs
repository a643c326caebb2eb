/*
 * One timeline entry as returned to clients. It holds its type, display text and optional
 * reference date. Nullable ids tie it to a contact, prospect, contract or CreditoProcessId record.
 * It may also carry a field change, email addresses, or visit feedback with ratings.
 */
namespace RealEstate.Shared.APIResponseModels.Timeline;

public class TimelineResponse
{
    public long TimelineId { get; set; }
    public int TimelineTypeId { get; set; }
    /// <summary>
    /// String members have no initializer, so each one is null until it is set.
    /// </summary>
    public string TimelineTypeName { get; set; }
    public string Icon { get; set; }
    public string Title { get; set; }
    public string Summary { get; set; }
    public DateTime? ReferenceDate { get; set; }
    /// <summary>
    /// FieldName, FieldValueOld and FieldValueNew describe one field change, with both values kept
    /// as text whatever the field's type.
    /// </summary>
    public string FieldName { get; set; }
    public string FieldValueOld { get; set; }
    public string FieldValueNew { get; set; }
    public string GoogleReferenceId { get; set; }
    public string UserId { get; set; }
    public long? ContactId { get; set; }
    public int? ProspectClientId { get; set; }
    public int? ProspectPropertyId { get; set; }
    public int? ContractClientId { get; set; }
    public int? ContractPropertyId { get; set; }
    public int? CreditoProcessId { get; set; }
    public DateTime? CreatedDate { get; set; }
    public string CreatedBy { get; set; }
    public int TimelineTemplateIndex { get; set; }
    public string EmailFrom { get; set; }
    public string EmailTo { get; set; }
    public string EmailCc { get; set; }
    public string EmailBcc { get; set; }
    public string ContactName { get; set; }
    public long? PropertyVisitId { get; set; }
    public string VisitFeedback { get; set; }
    /// <summary>
    /// Each rating is an optional byte, so it is null or 0 to 255, with no narrower range enforced
    /// here.
    /// </summary>
    public byte? SituationRating { get; set; }
    public byte? PriceRating { get; set; }
    public byte? ConditionRating { get; set; }
}
