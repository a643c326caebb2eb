/*
 * One contract property listed under an agency: price, location names and business type, plus
 * optional nested ad, property and agent views.
 */
using RealEstate.Shared.APIResponseModels.Property;

namespace RealEstate.Shared.APIResponseModels.Agency;

public class AgencyContractPropertiesViewResponse
{
    public int ContractPropertyId { get; set; }
    public int PropertyId { get; set; }
    public string? ContractPropertyNumber { get; set; }
    public decimal? Price { get; set; }
    /// <summary>
    /// Nullable, so null differs from false. Price is still carried whatever this flag holds.
    /// </summary>
    public bool? HidePropertyPrice { get; set; }
    public string? PropertyAddress { get; set; }
    public string? Municipality { get; set; }
    public string? Province { get; set; }
    public int? BusinessTypeId { get; set; }
    public PropertyAdViewResponse? PropertyAd { get; set; }
    public PropertyViewResponse? PropertyDetails { get; set; }
    public AgentViewResponse? AgentDetails { get; set; }
}
