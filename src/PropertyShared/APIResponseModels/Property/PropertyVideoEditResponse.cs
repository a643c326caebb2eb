/*
 * One video in an edit view: optional id, link and order.
 */
namespace RealEstate.Shared.APIResponseModels.Property;

public class PropertyVideoEditResponse
{
    public int? PropertyVideoId { get; set; }
    public string? VideoUrl { get; set; }
    public int? Order { get; set; }
}
