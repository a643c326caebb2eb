/*
 * Summary of a contract property, identified by its number, with optional address parts from
 * municipality down to floor.
 */
namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticContractPropertySummaryResponse
{
    /// <summary>
    /// The function name is a fixed string and has no setter, so callers cannot change it.
    /// </summary>
    public string FunctionName => "get_price_advice_for_property_by_address";
    public string ContractPropertyNumber { get; set; } = string.Empty;
    public string? MunicipalityName { get; set; }
    public string? StreetName { get; set; }
    public string? BuildingNumber { get; set; }
    public string? FloorNumber { get; set; }
}
