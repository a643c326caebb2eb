/*
 * Describes one property document with its name, optional link, position, last change time in UTC
 * and a nullable hidden-from-customer flag.
 */
namespace RealEstate.Shared.APIResponseModels.Property;

public class PropertyDocumentViewResponse
{
    public int PropertyDocumentId { get; set; }
    public int PropertyId { get; set; }
    public string DocumentName { get; set; } = string.Empty;
    public string? DocumentUrl { get; set; }
    public int Order { get; set; }
    public DateTime? LastModifiedUtc { get; set; }
    public bool? IsCustomerHidden { get; set; }
}
