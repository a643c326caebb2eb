/*
 * Reference entry for a plan execution mode: id, name, optional description, and an Order value
 * that may be null.
 */
namespace RealEstate.Shared.APIResponseModels.FollowUpPlan.ReferenceData;

public class FollowUpPlanExecutionModeTypeResponse
{
    public int FollowUpPlanExecutionModeTypeId { get; set; }
    public string FollowUpPlanExecutionModeTypeName { get; set; }
    public string? Description { get; set; }
    public int? Order { get; set; }
}
