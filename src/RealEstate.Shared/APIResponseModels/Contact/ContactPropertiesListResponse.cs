/*
 * One property tied to a contact: prospect id, optional contract id and number, business and
 * property type, price, address, municipality, cover image and status name.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactPropertiesListResponse
{
    public long ContactId { get; set; }
    public int ProspectPropertyId { get; set; }
    /// <summary>
    /// Nullable, so a row may carry a prospect id without a contract id.
    /// </summary>
    public int? ContractPropertyId { get; set; }
    public string? ContractPropertyNumber { get; set; }
    public int BusinessTypeId { get; set; }
    public string? BusinessTypeName { get; set; }
    public int PropertyTypeId { get; set; }
    public string? PropertyTypeName { get; set; }
    public decimal? Price { get; set; }
    public string? Address { get; set; }
    public string? Municipality { get; set; }
    public string? CoverImageUrl { get; set; }
    public string? StatusName { get; set; }
}
