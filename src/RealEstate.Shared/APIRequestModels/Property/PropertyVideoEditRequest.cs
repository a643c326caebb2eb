/*
 * Carries one video's id, URL and order, each of them nullable.
 */
namespace RealEstate.Shared.APIRequestModels.Property;

public class PropertyVideoEditRequest
{
    public int? PropertyVideoId { get; set; }
    public string? VideoUrl { get; set; }
    public int? Order { get; set; }
}
