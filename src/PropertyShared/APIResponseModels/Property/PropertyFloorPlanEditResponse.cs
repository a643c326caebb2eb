/*
 * One floor plan in an edit view: optional id, link and display order.
 */
namespace RealEstate.Shared.APIResponseModels.Property;

public class PropertyFloorPlanEditResponse
{
    public int? PropertyFloorPlanId { get; set; }
    public string? FloorPlanUrl { get; set; }
    public int? Order { get; set; }
}
