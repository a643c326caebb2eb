/*
 * Compact view of a contract property: price, photo, contract number and business type, all
 * nullable.
 */
namespace RealEstate.Shared.APIResponseModels.Property.Contract;

public class ContractPropertyViewResponse
{
    public decimal? Price { get; set; }
    public string? Photo { get; set; }
    public string? ContractPropertyNumber { get; set; }
    public int? BusinessTypeId { get; set; }
}
