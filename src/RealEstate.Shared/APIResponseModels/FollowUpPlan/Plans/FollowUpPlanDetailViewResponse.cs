/*
 * Holds one step of a follow-up plan for display. It combines the step, plan and script library
 * ids with the script's subject, description, body, language, publishing state and ScriptType.
 * Unlike the numeric trigger ids in FollowUpPlanDetailEditResponse, the trigger action date here
 * is a nullable string, while the execution-mode and function ids stay nullable ints.
 */
using RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;

namespace RealEstate.Shared.APIResponseModels.FollowUpPlan.Plans;

public class FollowUpPlanDetailViewResponse
{
    public int FollowUpPlanDetailId { get; set; }
    public int FollowUpPlanId { get; set; }
    public int FollowUpPlanScriptLibraryId { get; set; }
    public string? Icon { get; set; }
    public string? SendEmailType { get; set; }
    public string? TriggerActionDate { get; set; }
    public string Subject { get; set; }
    public string Description { get; set; }
    public string Body { get; set; }
    public string Language { get; set; }
    public bool IsPublished { get; set; }
    public string? AuthorType { get; set; }
    public ScriptType Type { get; set; }
    public int? FollowUpPlanExecutionModeTypeId { get; set; }
    public int? FollowUpPlanFunctionTypeId { get; set; }
}
