/*
 * Flattened view of one follow-up plan step for a contact: contact details, plan name and
 * description, the script's subject, body and language, and the trigger and done dates.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

using RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;

public class ContactFollowUpPlanResponse
{
    public int ContactFollowUpPlanId { get; set; }
    public long ContactId { get; set; }
    public string? ContactPhoneCountryCode { get; set; }
    public string? ContactPhone { get; set; }
    public string? ContactEmail { get; set; }
    public string? ContactFirstName { get; set; }
    public string? ContactLastName { get; set; }
    public string? UserId { get; set; }
    public int FollowUpPlanId { get; set; }
    public string? FollowUpPlanName { get; set; }
    public string? FollowUpPlanDescription { get; set; }
    public int FollowUpPlanDetailId { get; set; }
    public int FollowUpPlanScriptLibraryId { get; set; }
    /// <summary>
    /// The current and total contact-point counters are plain ints with no check here that the
    /// first stays within the second.
    /// </summary>
    public int CurrentContactPoint { get; set; }
    public int TotalContactPoints { get; set; }
    public string? Subject { get; set; }
    public string? Description { get; set; }
    public string? Body { get; set; }
    public string? Language { get; set; }
    public ScriptType Type { get; set; }
    public string? EmailType { get; set; }
    public string? AuthorType { get; set; }
    /// <summary>
    /// TriggerExecuteDate always holds a value, DateTime.MinValue if never assigned, while DoneDate
    /// stays null until it is set.
    /// </summary>
    public DateTime TriggerExecuteDate { get; set; }
    public DateTime? DoneDate { get; set; }
}
