/*
 * Carries one floor plan's id, URL and order, all three nullable.
 */
namespace RealEstate.Shared.APIRequestModels.Property;

public class PropertyFloorPlanEditRequest
{
    public int? PropertyFloorPlanId { get; set; }
    public string? FloorPlanUrl { get; set; }
    public int? Order { get; set; }
}
