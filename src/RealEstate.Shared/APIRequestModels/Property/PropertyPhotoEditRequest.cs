/*
 * Carries one photo's id, URL, order and place type, all nullable, plus a website exclusion flag
 * that defaults to false.
 */
namespace RealEstate.Shared.APIRequestModels.Property;

public class PropertyPhotoEditRequest
{
    public long? PropertyPhotoId { get; set; }
    public string? PhotoUrl { get; set; }
    public int? Order { get; set; }
    public int? PhotoPlaceTypeId { get; set; }
    public bool WebsiteNotAllowed { get; set; }
}
