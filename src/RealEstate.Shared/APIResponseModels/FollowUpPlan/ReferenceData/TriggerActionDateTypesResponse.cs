/*
 * Reference entry for a trigger action date type, with an id, a name and an optional day count in
 * DaysValue.
 */
namespace RealEstate.Shared.APIResponseModels.FollowUpPlan.ReferenceData;

public class TriggerActionDateTypesResponse
{
    public int FollowUpPlanScriptTriggerActionDateTypeId { get; set; }
    public string FollowUpPlanScriptTriggerActionDateTypeName { get; set; }
    public int? DaysValue { get; set; }
}
