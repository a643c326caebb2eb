/*
 * Result of checking whether a property is EPS, with an optional confidence and reason.
 */
namespace RealEstate.Shared.APIResponseModels.Property;

public class PropertyEpsValidationResponse
{
    public bool IsEps { get; set; }
    public bool IsPlatformValidated { get; set; }
    public decimal? Confidence { get; set; }
    public string? Reason { get; set; }
}
