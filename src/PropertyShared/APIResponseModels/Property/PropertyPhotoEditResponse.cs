/*
 * One photo in an edit view: id, link, order, place type and a website flag.
 */
namespace RealEstate.Shared.APIResponseModels.Property;

public class PropertyPhotoEditResponse
{
    public int? PropertyPhotoId { get; set; }
    public string? PhotoUrl { get; set; }
    public int? Order { get; set; }
    public int? PhotoPlaceTypeId { get; set; }
    public bool? WebsiteNotAllowed { get; set; }
}
