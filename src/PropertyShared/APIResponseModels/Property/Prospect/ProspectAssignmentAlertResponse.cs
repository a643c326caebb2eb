/*
 * Alert row about a prospect assignment: required prospect and property ids, optional contact
 * details, property type, creator name and creation time.
 */
namespace RealEstate.Shared.APIResponseModels.Property.Prospect;

public class ProspectAssignmentAlertResponse
{
    public int ProspectPropertyId { get; set; }
    public int PropertyId { get; set; }
    public long? ContactId { get; set; }
    public string? ContactName { get; set; }
    public string? ContactEmail { get; set; }
    public string? ContactPhone { get; set; }
    public string? PropertyTypeName { get; set; }
    public string? CreatorName { get; set; }
    public DateTime? CreatedDate { get; set; }
}
