/*
 * Returns a script library entry for display. It declares the same properties with the same types
 * as ScriptEditResponse, so a field added to one class has no counterpart in the other until it is
 * added there as well.
 */
using RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;

namespace RealEstate.Shared.APIResponseModels.FollowUpPlan.Scripts;

public class ScriptViewResponse
{
    public int FollowUpPlanScriptLibraryId { get; set; }
    public int FollowUpPlanScriptLibraryTypeId { get; set; }
    public string Subject { get; set; }
    public string Description { get; set; }
    public string Body { get; set; }
    public string Language { get; set; }
    public bool IsPublished { get; set; }
    public string? AuthorType { get; set; }
    public ScriptType Type { get; set; }
    public int? FollowUpPlanFunctionTypeId { get; set; }
}
