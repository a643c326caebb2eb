/*
 * Saved favorite summary; unlike its other fields, Price is non-nullable and defaults to zero.
 */
namespace RealEstate.Shared.APIResponseModels.Property;

public class PropertySavedFavoriteModel
{
    public string? ContractPropertyNumber { get; set; }
    public string? PhotoUrl { get; set; }
    public decimal Price { get; set; }
}
