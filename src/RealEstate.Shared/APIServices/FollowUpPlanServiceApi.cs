/*
 * Wraps the server's follow-up plan routes for the client, covering plans, scripts and the lookup
 * lists used to build them. Each method maps one call to one request. Create and duplicate calls
 * throw on a failed status and return the new integer id from the body. Update and delete calls
 * return the success flag instead of throwing. Reads rely on GetFromJsonAsync, which throws on a
 * failed status. The two paged searches turn their filter objects into query strings, and only the
 * filters that are set go into the URL.
 */
using RealEstate.Shared.APIRequestModels.FollowUpPlan.Plans;
using RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.FollowUpPlan.Plans;
using RealEstate.Shared.APIResponseModels.FollowUpPlan.ReferenceData;
using RealEstate.Shared.APIResponseModels.FollowUpPlan.Scripts;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices;

public class FollowUpPlanServiceApi : IFollowUpPlanServiceApi
{
    private readonly HttpClient _http;

    public FollowUpPlanServiceApi(HttpClient http)
    {
        _http = http;
    }

    #region FollowUpPlan Methods

    /// <summary>
    /// The route begins with a slash, so it resolves from the root of the base address's host
    /// rather than under any path the base address carries. The other routes in this class do not
    /// begin with a slash.
    /// </summary>
    public async Task<int> CreateFollowUpPlanAsync(CreateFollowUpPlanRequest request)
    {
        var response = await _http.PostAsJsonAsync("/api/FollowUpPlan/CreateFollowUpPlan", request);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<int>();
    }

    /// <summary>
    /// Filters that are empty or null are skipped. With none set, the URL ends in a bare "?". For
    /// example, skip 0, take 20, SearchTerm "a b" and IsPublished true give
    /// GetAllFollowUpPlans/0/20?searchTerm=a+b&amp;isPublished=True.
    /// </summary>
    public async Task<ListPagedResponse<FollowUpPlanListResponse>?> GetAllFollowUpPlansAsync(int skip, int take, FollowUpPlanSearchRequest search)
    {
        var queryParams = new List<string>();
        
        // WebUtility.UrlEncode turns spaces into '+' and escapes reserved characters, so free text
        // cannot break the query string.
        if (!string.IsNullOrEmpty(search.SearchTerm))
            queryParams.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");
            
        // Unlike searchTerm, authorType is inserted without encoding, so its text goes into the
        // URL as it is.
        if (!string.IsNullOrEmpty(search.AuthorType))
            queryParams.Add($"authorType={search.AuthorType}");
            
        // Nullable bools are sent as "True" or "False" only when a value is present. Null means
        // the results are not filtered on that field.
        if (search.IsPublished.HasValue)
            queryParams.Add($"isPublished={search.IsPublished.Value}");
            
        if (search.FollowUpPlanTypeId.HasValue)
            queryParams.Add($"followUpPlanTypeId={search.FollowUpPlanTypeId.Value}");

        if (search.CompanyGroupId.HasValue)
            queryParams.Add($"companyGroupId={search.CompanyGroupId.Value}");

        var queryString = string.Join("&", queryParams);
        var url = $"api/FollowUpPlan/GetAllFollowUpPlans/{skip}/{take}?{queryString}";

        return await _http.GetFromJsonAsync<ListPagedResponse<FollowUpPlanListResponse>>(url);
    }

    public async Task<FollowUpPlanEditResponse?> GetFollowUpPlanEditByIdAsync(int followUpPlanId)
    {
        var url = $"api/FollowUpPlan/GetFollowUpPlanEditById/{followUpPlanId}";
        return await _http.GetFromJsonAsync<FollowUpPlanEditResponse>(url);
    }

    /// <summary>
    /// Returns false on any non-success status and does not throw. The response body is not read.
    /// </summary>
    public async Task<bool> UpdateFollowUpPlanAsync(int followUpPlanId, UpdateFollowUpPlanRequest request)
    {
        var url = $"api/FollowUpPlan/UpdateFollowUpPlan/{followUpPlanId}";
        var response = await _http.PutAsJsonAsync(url, request);
        return response.IsSuccessStatusCode;
    }

    public async Task<bool> DeleteFollowUpPlanAsync(int followUpPlanId)
    {
        var url = $"api/FollowUpPlan/DeleteFollowUpPlan/{followUpPlanId}";
        var response = await _http.DeleteAsync(url);
        return response.IsSuccessStatusCode;
    }

    /// <summary>
    /// The POST has no body because the id in the route is all the server needs. The body of a
    /// successful response is parsed as the id of the new copy.
    /// </summary>
    public async Task<int> DuplicateFollowUpPlan(int followUpPlanId)
    {
        var url = $"api/FollowUpPlan/DuplicateFollowUpPlan/{followUpPlanId}";
        var response = await _http.PostAsync(url, null);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<int>();
    }

    /// <summary>
    /// Returns a list of detail rows for the single plan id in the route, not one object.
    /// </summary>
    public async Task<List<FollowUpPlanDetailViewResponse>?> GetFollowUpPlanDetailAsync(int followUpPlanId)
    {
        var url = $"api/FollowUpPlan/GetFollowUpPlanDetailByFollowUpPlanId/{followUpPlanId}";
        return await _http.GetFromJsonAsync<List<FollowUpPlanDetailViewResponse>>(url);
    }

    public async Task<List<FollowUpPlanDetailViewResponse>?> GetAllFollowUpPlanDetailsAsync()
    {
        var url = "api/FollowUpPlan/GetAllFollowUpPlanDetails";
        return await _http.GetFromJsonAsync<List<FollowUpPlanDetailViewResponse>>(url);
    }

    #endregion

    #region Script Methods

    public async Task<int> CreateScriptAsync(CreateScriptRequest request)
    {
        var response = await _http.PostAsJsonAsync("api/FollowUpPlan/CreateScript", request);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<int>();
    }

    /// <summary>
    /// Builds its query string the same way as GetAllFollowUpPlansAsync, but adds the author-type
    /// and script-type filters only for the values listed below.
    /// </summary>
    public async Task<ListPagedResponse<ScriptListResponse>?> GetAllScriptsAsync(int skip, int take, ScriptSearchRequest search)
    {
        var queryParams = new List<string>();
        
        if (!string.IsNullOrEmpty(search.SearchTerm))
            queryParams.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");
            
        // Only the "User" and "Master" author types are passed on
        if (search.AuthorType == "User" || search.AuthorType == "Master") 
             queryParams.Add($"authorType={search.AuthorType}");
            
        if (search.IsPublished.HasValue)
            queryParams.Add($"isPublished={search.IsPublished.Value}");
            
        // Each of the four ScriptType members checked maps to a fixed wire value from 1 to 4. A
        // Type that matches none of them sends no type filter at all.
        if (search.Type == ScriptType.Call)
            queryParams.Add("type=1");

        if (search.Type == ScriptType.Email)
            queryParams.Add("type=2");

        if (search.Type == ScriptType.WhatsApp)
            queryParams.Add("type=3");

        if (search.Type == ScriptType.Function)
            queryParams.Add("type=4");

        // This filter goes in last, so when both are present it follows the type filter, for
        // example type=4&followUpPlanFunctionTypeId=3.
        if (search.FollowUpPlanFunctionTypeId.HasValue)
            queryParams.Add($"followUpPlanFunctionTypeId={search.FollowUpPlanFunctionTypeId.Value}");

        var queryString = string.Join("&", queryParams);
        var url = $"api/FollowUpPlan/GetAllScripts/{skip}/{take}?{queryString}";

        return await _http.GetFromJsonAsync<ListPagedResponse<ScriptListResponse>>(url);
    }

    public async Task<ScriptEditResponse?> GetScriptEditByIdAsync(int scriptId)
    {
        var url = $"api/FollowUpPlan/GetScriptEditById/{scriptId}";
        return await _http.GetFromJsonAsync<ScriptEditResponse>(url);
    }

    public async Task<ScriptViewResponse?> GetScriptByIdAsync(int scriptId)
    {
        var url = $"api/FollowUpPlan/GetScriptById/{scriptId}";
        return await _http.GetFromJsonAsync<ScriptViewResponse>(url);
    }

    public async Task<bool> UpdateScriptAsync(int scriptId, UpdateScriptRequest request)
    {
        var url = $"api/FollowUpPlan/UpdateScript/{scriptId}";
        var response = await _http.PutAsJsonAsync(url, request);
        return response.IsSuccessStatusCode;
    }

    public async Task<bool> DeleteScriptAsync(int scriptId)
    {
        var url = $"api/FollowUpPlan/DeleteScript/{scriptId}";
        var response = await _http.DeleteAsync(url);
        return response.IsSuccessStatusCode;
    }

    /// <summary>
    /// Works like DuplicateFollowUpPlan: a POST with no body, an exception on failure, and the new
    /// script's id read from the body.
    /// </summary>
    public async Task<int> DuplicateScript(int scriptId)
    {
        var url = $"api/FollowUpPlan/DuplicateScript/{scriptId}";
        var response = await _http.PostAsync(url, null);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<int>();
    }

    #endregion

    #region Reference Data Methods

    /// <summary>
    /// These lookup lists take no parameters and come back deserialized, or null if the server
    /// sends a JSON null.
    /// </summary>
    public async Task<List<TriggerActionDateTypesResponse>?> GetActionDateTypesAsync()
    {
        var url = "api/FollowUpPlan/GetActionDateTypes";
        return await _http.GetFromJsonAsync<List<TriggerActionDateTypesResponse>>(url);
    }

    public async Task<List<FollowUpPlanFunctionTypeResponse>?> GetFunctionTypesAsync()
    {
        var url = "api/FollowUpPlan/GetFunctionTypes";
        return await _http.GetFromJsonAsync<List<FollowUpPlanFunctionTypeResponse>>(url);
    }

    public async Task<List<FollowUpPlanExecutionModeTypeResponse>?> GetExecutionModeTypesAsync()
    {
        var url = "api/FollowUpPlan/GetExecutionModeTypes";
        return await _http.GetFromJsonAsync<List<FollowUpPlanExecutionModeTypeResponse>>(url);
    }

    #endregion
}
