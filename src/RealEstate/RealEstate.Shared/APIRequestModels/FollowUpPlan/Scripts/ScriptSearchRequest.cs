/*
 * Extends SearchRequest with nullable script filters, including ScriptType.
 */
using RealEstate.Shared.APIRequestModels.Common;

namespace RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;

public class ScriptSearchRequest : SearchRequest
{
    public string? Language { get; set; }
    public string? AuthorType { get; set; }
    public bool? IsPublished { get; set; }
    public ScriptType? Type { get; set; }
    public int? FollowUpPlanFunctionTypeId { get; set; }

    /// <summary>
    /// OrderBy is set before binding, so a requested OrderBy replaces Subject.
    /// </summary>
    public ScriptSearchRequest()
    {
        // Orden por defecto
        OrderBy = "Subject";
    }
}
