/*
 * Flat response row pairing a contact and two client ids with search criteria: business and
 * property type ids and names, nullable price and space ranges, and a minimum bedroom count.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactBuyersListResponse
{
    public long ContactId { get; set; }
    public int ProspectClientId { get; set; }
    public int ContractClientId { get; set; }
    public int BusinessTypeId { get; set; }
    public string? BusinessTypeName { get; set; }
    public int PropertyTypeId { get; set; }
    public string? PropertyTypeName { get; set; }
    public decimal? PriceFrom { get; set; }
    public decimal? PriceTo { get; set; }
    public int? BedroomsMinimum { get; set; }
    public decimal? TotalSpaceFrom { get; set; }
    public decimal? TotalSpaceTo { get; set; }
}
