/*
 * Declares create, paged list, edit read, update, delete and duplicate for follow-up plans and for
 * scripts, plus three reference-data lookups. Creates and duplicates return an int id and updates
 * and deletes return bool. Every read returns a nullable type, so callers must check for null.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.FollowUpPlan.Plans;
using RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.FollowUpPlan.Plans;
using RealEstate.Shared.APIResponseModels.FollowUpPlan.ReferenceData;
using RealEstate.Shared.APIResponseModels.FollowUpPlan.Scripts;

public interface IFollowUpPlanServiceApi
{
    Task<int> CreateFollowUpPlanAsync(CreateFollowUpPlanRequest request);
    /// <summary>
    /// skip and take select the page, and the search request carries the filters. The paged wrapper
    /// itself may be null.
    /// </summary>
    Task<ListPagedResponse<FollowUpPlanListResponse>?> GetAllFollowUpPlansAsync(int skip, int take, FollowUpPlanSearchRequest search);
    Task<FollowUpPlanEditResponse?> GetFollowUpPlanEditByIdAsync(int followUpPlanId);
    Task<bool> UpdateFollowUpPlanAsync(int followUpPlanId, UpdateFollowUpPlanRequest request);
    Task<bool> DeleteFollowUpPlanAsync(int followUpPlanId);
    Task<int> DuplicateFollowUpPlan(int followUpPlanId);
    Task<List<FollowUpPlanDetailViewResponse>?> GetFollowUpPlanDetailAsync(int followUpPlanId);
    /// <summary>
    /// Takes no id, unlike GetFollowUpPlanDetailAsync, but returns the same detail list type.
    /// </summary>
    Task<List<FollowUpPlanDetailViewResponse>?> GetAllFollowUpPlanDetailsAsync();
    Task<int> CreateScriptAsync(CreateScriptRequest request);
    Task<ListPagedResponse<ScriptListResponse>?> GetAllScriptsAsync(int skip, int take, ScriptSearchRequest search);
    Task<ScriptEditResponse?> GetScriptEditByIdAsync(int scriptId);
    /// <summary>
    /// Takes the same scriptId as GetScriptEditByIdAsync but returns the view shape rather than the
    /// edit shape.
    /// </summary>
    Task<ScriptViewResponse?> GetScriptByIdAsync(int scriptId);
    Task<bool> UpdateScriptAsync(int scriptId, UpdateScriptRequest request);
    Task<bool> DeleteScriptAsync(int scriptId);
    Task<int> DuplicateScript(int scriptId);
    /// <summary>
    /// These three lookups take no arguments and each returns a nullable list.
    /// </summary>
    Task<List<TriggerActionDateTypesResponse>?> GetActionDateTypesAsync();
    Task<List<FollowUpPlanFunctionTypeResponse>?> GetFunctionTypesAsync();
    Task<List<FollowUpPlanExecutionModeTypeResponse>?> GetExecutionModeTypesAsync();
}
