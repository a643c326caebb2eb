/*
 * One row of a lead list. Type, source and status each arrive as a nullable id with its display
 * name. The row also holds the person's name, email, and a phone number whose country code is kept
 * apart. It adds the message, an optional contract property number, a user id and the creation
 * date.
 */
namespace RealEstate.Shared.APIResponseModels.Leads;

public class LeadListResponse
{
    public int LeadId { get; set; }
    public int? LeadTypeId { get; set; }
    public string? LeadTypeName { get; set; }
    public int? LeadSourceTypeId { get; set; }
    public string? LeadSourceTypeName { get; set; }
    public int? LeadStatusTypeId { get; set; }
    public string? LeadStatusTypeName { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? Email { get; set; }
    public string? PhoneCountryCode { get; set; }
    public string? Phone { get; set; }
    public string? Message { get; set; }
    public string? ContractPropertyNumber { get; set; }
    public string? UserId { get; set; }
    public DateTime? CreatedDate { get; set; }
}
