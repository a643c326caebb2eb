/*
 * Carries the photo URLs for one order; the list starts empty rather than null.
 */
namespace RealEstate.Shared.APIRequestModels.Property;

public class AiPhotoOrderRequest
{
    public List<string> PhotoUrls { get; set; } = new();
}
