/*
 * Reference entry for a plan function type: id, name, optional description, and an Order value
 * that may be null.
 */
namespace RealEstate.Shared.APIResponseModels.FollowUpPlan.ReferenceData;

public class FollowUpPlanFunctionTypeResponse
{
    public int FollowUpPlanFunctionTypeId { get; set; }
    public string FollowUpPlanFunctionTypeName { get; set; }
    public string? Description { get; set; }
    public int? Order { get; set; }
}
