/*
 * List row for a contract property with price, photo and expiry data.
 */
namespace RealEstate.Shared.APIResponseModels.Property.Contract;

public class ContractPropertyListResponse
{
    public string? ContractPropertyNumber { get; set; }
    public decimal? Price { get; set; }
    public string? Photo { get; set; }
    public int? ProspectPropertyId { get; set; }
    public DateTime? ExpirationDate { get; set; }
    /// <summary>
    /// Both expiry counters are nullable and set on their own; this class does not derive them from
    /// ExpirationDate.
    /// </summary>
    public int? DaysExpired { get; set; }
    public int? DaysToExpire { get; set; }
}
