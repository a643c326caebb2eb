/*
 * Editable snapshot of one contact. It carries identity and contact details, classification ids,
 * and personal, job, identification, business and social fields, plus the owning user, agency,
 * referrer and a nested address. Almost every scalar is nullable, so an unset value stays distinct
 * from a default. Only ContactId, IsBusiness and the two consent flags always hold a value. The
 * reference list and the nested address start non-null, so callers can read them without a null
 * check even when nothing was assigned.
 */
using RealEstate.Shared.APIResponseModels.Address;

namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactEditResponse
{
    public long ContactId { get; set; }
    /// <summary>
    /// IsBusiness is not nullable, so it reads as false when never assigned.
    /// </summary>
    public bool IsBusiness { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    /// <summary>
    /// The phone country code is held apart from the number; Whatsapp further down uses the same
    /// split.
    /// </summary>
    public string? PhoneCountryCode { get; set; }
    public string? Phone { get; set; }
    public string? Email { get; set; }
    public string? Photo { get; set; }
    public int? ContactCategoryTypeId { get; set; }
    public int? ContactTypeId { get; set; }
    public int? ContactAffinityTypeId { get; set; }
    public int? ContactSourceTypeId { get; set; }
    public int? KnowsUsById { get; set; }
    public int? GenderTypeId { get; set; }
    /// <summary>
    /// DateOnly carries no time part, unlike the job and identification dates below, which are
    /// DateTime.
    /// </summary>
    public DateOnly? DateOfBirth { get; set; }
    public string? PlaceOfBirth { get; set; }
    public long? NaturalCountryId { get; set; }
    public long? ResidenceCountryId { get; set; }
    public string? ResidenceOwnership { get; set; }
    public int? MaritalStatusTypeId { get; set; }
    public bool? MaritalSeparationOfAssets { get; set; }
    public string? Profession { get; set; }
    public string? Company { get; set; }
    public string? JobTitle { get; set; }
    public int? JobStatusTypeId { get; set; }
    public int? ProfessionTypeId { get; set; }
    public DateTime? CurrentJobStartDate { get; set; }
    public long? AddressId { get; set; }
    public string? Note { get; set; }
    public string? FiscalIdNumber { get; set; }
    /// <summary>
    /// The collection-expression initialiser gives an empty list, never null, when nothing is
    /// assigned.
    /// </summary>
    public List<string> PropertyReferences { get; set; } = [];
    public string? IdentificationNumber { get; set; }
    public DateTime? IdentificationIssueDate { get; set; }
    public DateTime? IdentificationExpirationDate { get; set; }
    public int? IdentificationDocumentTypeId { get; set; }
    public decimal? BusinessShareCapital { get; set; }
    public string? BusinessRegistryOffice { get; set; }
    public string? BusinessEconomicActivityCode { get; set; }
    public string? Facebook { get; set; }
    public string? Instagram { get; set; }
    public string? Linkedin { get; set; }
    public string? Whatsapp { get; set; }
    public string? WhatsappCountryCode { get; set; }
    public string? X { get; set; }
    public string? TikTok { get; set; }
    public string? UserId { get; set; }
    public string? UserFullName { get; set; }

    /// <summary>ID da agência à qual o contacto pertence.</summary>
    public int? AgencyId { get; set; }

    /// <summary>ID do contacto que apresentou este cliente.</summary>
    public long? ReferredByContactId { get; set; }

    /// <summary>Nome completo do contacto que apresentou este cliente.</summary>
    public string? ReferredByContactIdName { get; set; }

    /// <summary>
    /// Initialised with new(), so a contact with no address still carries an empty
    /// AddressEditResponse rather than null. AddressId above is separate and may be null.
    /// </summary>
    public AddressEditResponse Address { get; set; } = new();
    
    /// <summary>Consentimento do agente proprietário para acesso externo</summary>
    public bool AgentConsentForAccess { get; set; }
    
    /// <summary>Consentimento do agente bloqueado por pertencer a agência</summary>
    public bool AgentConsentLocked { get; set; }
}
