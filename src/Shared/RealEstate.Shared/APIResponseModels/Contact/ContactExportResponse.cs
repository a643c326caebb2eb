/*
 * Flat export row for one contact. Category and type are carried as names, not ids, and the last
 * contact date is held as a string rather than a date.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactExportResponse
{
    public long ContactId { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? Phone { get; set; }
    public string? Email { get; set; }
    public string? ContactCategory { get; set; }
    public string? ContactType { get; set; }
    public bool? HasFollowUpPlan { get; set; }
    public string? LastContactDate { get; set; }
}
