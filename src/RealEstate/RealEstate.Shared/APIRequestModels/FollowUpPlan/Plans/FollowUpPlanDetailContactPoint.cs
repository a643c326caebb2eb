/*
 * Describes one contact point of a follow-up plan. It carries the same ids and trigger settings as
 * CreateFollowUpPlanDetailRequest, plus the script's ScriptType, icon, name, description and
 * function type.
 */
using RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;

namespace RealEstate.Shared.APIRequestModels.FollowUpPlan.Plans;

/// <summary>
/// Representa un punto de contacto individual dentro del plan de seguimiento
/// </summary>
public class FollowUpPlanDetailContactPoint
{
    public int FollowUpPlanDetailId { get; set; }
    public int FollowUpPlanScriptLibraryId { get; set; }
    public ScriptType Type { get; set; }
    public string? Icon { get; set; }
    public string? Name { get; set; }
    public string? Description { get; set; }
    public string? SendEmailType { get; set; }
    public int FollowUpPlanScriptTriggerMethodTypeId { get; set; }
    public int FollowUpPlanScriptTriggerActionDateTypeId { get; set; }
    /// <summary>
    /// Nullable, as in the create request, so a contact point may have no execution mode.
    /// </summary>
    public int? FollowUpPlanExecutionModeTypeId { get; set; }
    public int? FollowUpPlanFunctionTypeId { get; set; }
}
