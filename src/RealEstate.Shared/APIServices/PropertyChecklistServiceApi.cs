/*
 * Fetches a prospect property's checklists and toggles one checklist item with a PATCH that
 * carries the request body. Failures surface as HttpRequestException from the framework's status
 * checks.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.Overview;
using RealEstate.Shared.APIResponseModels.Overview;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class PropertyChecklistServiceApi : IPropertyChecklistServiceApi
{
    private readonly HttpClient _http;

    public PropertyChecklistServiceApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<List<PropertyChecklistResponse>> GetByProspectPropertyIdAsync(int prospectPropertyId)
    {
        // A null JSON body is returned as null, unlike the paid-media GetAll, which substitutes an
        // empty list.
        return await _http.GetFromJsonAsync<List<PropertyChecklistResponse>>(
            $"api/property-checklist/{prospectPropertyId}");
    }

    public async Task<PropertyChecklistItemResponse> ToggleItemAsync(int checklistItemId, int prospectPropertyId, ToggleChecklistItemRequest request)
    {
        // The item id goes in the path and the owning prospect property id goes in the query
        // string.
        var response = await _http.PatchAsJsonAsync(
            $"api/property-checklist/item/{checklistItemId}/toggle?prospectPropertyId={prospectPropertyId}",
            request);

        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<PropertyChecklistItemResponse>();
    }
}
