/*
 * Basic facts about a contract property, returned with the function name. It holds the property
 * type, municipality, street, price, and the building and floor numbers kept as strings. Every
 * fact may be null.
 */
namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticPropertyInfoResponse
{
    public string FunctionName { get; set; } = string.Empty;
    public string ContractPropertyNumber { get; set; } = string.Empty;
    public string? PropertyTypeName { get; set; }
    public string? MunicipalityName { get; set; }
    public string? StreetName { get; set; }
    public string? BuildingNumber { get; set; }
    public string? FloorNumber { get; set; }
    public decimal? Price { get; set; }
}
