/*
 * One contact row of a list: name parts, phone, email and photo, and id-name pairs for category,
 * type, affinity, source and KnowsUsBy. It also has follow-up and favorite flags, the owning user
 * and agency, tags and dates.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactListResponse
{
    /// <summary>
    /// A long, unlike the int ids elsewhere in this row.
    /// </summary>
    public long ContactId { get; set; }
    public bool IsBusiness { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? FullName { get; set; }
    public string? PhoneCountryCode { get; set; }
    public string? Phone { get; set; }
    public string? Email { get; set; }
    public string? Photo { get; set; }
    public int? ContactCategoryTypeId { get; set; }
    public string? ContactCategoryTypeName { get; set; }
    public int? ContactTypeId { get; set; }
    public string? ContactTypeName { get; set; }
    public int? ContactAffinityTypeId { get; set; }
    public string? ContactAffinityTypeName { get; set; }
    public int? ContactSourceTypeId { get; set; }
    public string? ContactSourceTypeName { get; set; }
    public int? KnowsUsById { get; set; }
    public string? KnowsUsByName { get; set; }
    public bool HasFollowUpPlan { get; set; }
    public bool IsFavorite { get; set; }
    public string? UserId { get; set; }
    public string? UserFullName { get; set; }
    public int? AgencyId { get; set; }
    public string? AgencyName { get; set; }
    /// <summary>
    /// Starts as an empty collection expression, so a row without tags holds an empty list.
    /// </summary>
    public List<string> Tags { get; set; } = [];
    /// <summary>
    /// All three dates are nullable, and any of them may be absent.
    /// </summary>
    public DateTime? LastContactDate { get; set; }
    public DateTime? CreatedDate { get; set; }
    public DateTime? UpdatedDate { get; set; }
}
