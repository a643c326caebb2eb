/*
 * List row for a prospect client that merges the client record, qualification criteria, contact
 * and agent display data, property and development details, lead source and activity flags.
 * Exactly two members are computed rather than stored: contact initials from the first and last
 * names, and a kanban activity flag from three stored kanban flags.
 */
namespace RealEstate.Shared.APIResponseModels.Property.Prospect;

public class ProspectClientListResponse
{
    public int ProspectClientId { get; set; }
    public int? LeadClientId { get; set; }
    public int? ClientQualificationId { get; set; }
    public string? UserName { get; set; }
    public string? UserPhoto { get; set; }
    public string? UserInitials { get; set; }
    public string? ContactName { get; set; }
    public string? ContactFirstName { get; set; }
    public string? ContactLastName { get; set; }
    public string? ContactPhoto { get; set; }
    public string? ContactEmail { get; set; }
    public string? ContactPhone { get; set; }
    public string? ContactInitials
    {
        get
        {
            // Takes the first character of each name part and uses an empty string when a part is
            // null or empty; for example "jo" and "ray" give "JR", and a missing last name gives
            // just "J".
            var firstInitial = !string.IsNullOrEmpty(ContactFirstName) ? ContactFirstName.Substring(0, 1) : "";
            var lastInitial = !string.IsNullOrEmpty(ContactLastName) ? ContactLastName.Substring(0, 1) : "";
            // ToUpper uses the current culture; with both parts missing the result is an empty
            // string, not null.
            return (firstInitial + lastInitial).ToUpper();
        }
    }
    public string? ContractPropertyNumber { get; set; }
    public int? ProspectPropertyId { get; set; }
    public int ProspectStatusTypeId { get; set; }
    public int? LeadTriageStatusTypeId { get; set; }
    public bool HasKanbanVisit { get; set; }
    public bool HasKanbanProposal { get; set; }
    public bool HasKanbanTransaction { get; set; }
    /// <summary>
    /// True when any of the three kanban flags is set; having no setter, it always follows them.
    /// </summary>
    public bool HasKanbanActivity => HasKanbanVisit || HasKanbanProposal || HasKanbanTransaction;

    // Additional Properties Inherited from Client
    public int AgencyId { get; set; }
    /// <summary>
    /// Non-nullable but initialised with null!, so it holds null until a value is assigned.
    /// </summary>
    public string UserId { get; set; } = null!;
    public int? TeamId { get; set; }
    public long ContactId { get; set; }
    public DateTime? CreatedDate { get; set; }
    public string? CreatedBy { get; set; }
    public DateTime? UpdatedDate { get; set; }
    public string? UpdatedBy { get; set; }

    // Additional Properties Inherited from QualificationEps
    public int BusinessTypeId { get; set; }
    public string? BusinessTypeName { get; set; }
    public int PropertyTypeId { get; set; }
    public string? PropertyTypeName { get; set; }
    public decimal? PriceFrom { get; set; }
    public decimal? PriceTo { get; set; }
    public int? BedroomsMinimum { get; set; }
    public decimal? TotalSpaceFrom { get; set; }
    public decimal? TotalSpaceTo { get; set; }
    
    // Address information
    public string? PropertyAddress { get; set; }
    
    // Development information
    public int? DevelopmentId { get; set; }
    public string? DevelopmentName { get; set; }
    public string? DevelopmentLocation { get; set; }
    
    // Source Information
    public string? LeadSourceTypeName { get; set; }
    public string? LeadSourceTypeLogo { get; set; }

    public bool HasEmailSent { get; set; }
    public bool HasRegisteredCall { get; set; }
    public bool HasWhatsAppSent { get; set; }
    public bool HasRegisteredEvent { get; set; }
    public bool HasFollowUpPlan { get; set; }

    // Additional fields for "Time without contact" functionality
    public string? TimeWithoutContact { get; set; }
    /// <summary>
    /// Hours as a number beside the text form above; this class does not derive one from the other.
    /// </summary>
    public int? TimeWithoutContactInHours { get; set; }
}
