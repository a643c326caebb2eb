/*
 * One row in a follow-up plan script library list, with subject, description, language, publish
 * state, optional author type and function type id. Its Type uses the ScriptType enum from the
 * request models namespace, and two flags say whether the row may be edited or deleted.
 */
using RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;

namespace RealEstate.Shared.APIResponseModels.FollowUpPlan.Scripts;

public class ScriptListResponse
{
    public int FollowUpPlanScriptLibraryId { get; set; }
    public int FollowUpPlanScriptLibraryTypeId { get; set; }
    public string Subject { get; set; }
    public string Description { get; set; }
    public string Language { get; set; }
    public bool IsPublished { get; set; }
    public string? AuthorType { get; set; }
    public ScriptType Type { get; set; }
    public int? FollowUpPlanFunctionTypeId { get; set; }
    public bool CanEdit { get; set; }
    public bool CanDelete { get; set; }
}
