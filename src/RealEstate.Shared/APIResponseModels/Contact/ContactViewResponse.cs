/*
 * Read model for one contact as the API returns it, covering a person or a business, their contact
 * details and social handles, lookup values, and the owning user and agency. Most lookups arrive
 * as an id plus a display name. GenderTypeId has no matching name here, and the country and
 * marital status fields carry only names. Tags and Address start as an empty list and an empty
 * address, so both are non-null even when a payload omits them.
 */
using RealEstate.Shared.APIResponseModels.Address;

namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactViewResponse
{
    public long ContactId { get; set; }
    public bool IsBusiness { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? FullName { get; set; }
    /// <summary>
    /// The country code is kept apart from the number, and WhatsappCountryCode is kept apart from
    /// Whatsapp in the same way.
    /// </summary>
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
    public int? GenderTypeId { get; set; }
    public DateOnly? DateOfBirth { get; set; }
    public string? PlaceOfBirth { get; set; }
    public string? NaturalCountryName { get; set; }
    public string? ResidenceCountryName { get; set; }
    public string? MaritalStatusTypeName { get; set; }
    public string? Profession { get; set; }
    public string? Company { get; set; }
    public string? JobTitle { get; set; }
    public string? Note { get; set; }
    public string? FiscalIdNumber { get; set; }
    public string? IdentificationNumber { get; set; }
    public string? Facebook { get; set; }
    public string? Instagram { get; set; }
    public string? Linkedin { get; set; }
    public string? Whatsapp { get; set; }
    public string? WhatsappCountryCode { get; set; }
    public string? X { get; set; }
    public string? TikTok { get; set; }
    public bool IsFavorite { get; set; }
    public bool HasFollowUpPlan { get; set; }
    public List<string> Tags { get; set; } = [];
    public string? UserId { get; set; }
    public string? UserFullName { get; set; }
    public int? AgencyId { get; set; }
    /// <summary>
    /// This is null when no referring contact is set, and ReferredByContactIdName carries that
    /// contact's display name.
    /// </summary>
    public long? ReferredByContactId { get; set; }
    public string? ReferredByContactIdName { get; set; }
    public AddressViewResponse Address { get; set; } = new();
    public bool AgentConsentForAccess { get; set; }
    public bool AgentConsentLocked { get; set; }
    /// <summary>
    /// Both timestamps are nullable, so a view may carry neither of them.
    /// </summary>
    public DateTime? CreatedDate { get; set; }
    public DateTime? UpdatedDate { get; set; }
}
