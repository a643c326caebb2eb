/*
 * Reads and toggles entries in a property's action diary, and each call returns the whole diary
 * response. On failure, Toggle throws InvalidOperationException with the server's body text, while
 * GetByProperty relies on the HttpRequestException from GetFromJsonAsync.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIResponseModels.Overview;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class PropertyActionDiaryServiceApi : IPropertyActionDiaryServiceApi
{
    private readonly HttpClient _http;

    public PropertyActionDiaryServiceApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<PropertyOverviewActionDiaryResponse?> GetByPropertyAsync(int propertyId)
    {
        return await _http.GetFromJsonAsync<PropertyOverviewActionDiaryResponse>(
            $"api/PropertyActionDiary/GetByProperty/{propertyId}");
    }

    public async Task<PropertyOverviewActionDiaryResponse?> ToggleAsync(int propertyId, string actionKey)
    {
        // The action key is escaped so that slashes, spaces or other reserved characters stay
        // inside one path segment.
        var response = await _http.PostAsync(
            $"api/PropertyActionDiary/Toggle/{propertyId}/{Uri.EscapeDataString(actionKey)}",
            null);
        if (!response.IsSuccessStatusCode)
        {
            var error = await response.Content.ReadAsStringAsync();
            // The Spanish fallback message holds only the numeric status and is used when the body
            // is blank.
            throw new InvalidOperationException(string.IsNullOrWhiteSpace(error)
                ? $"El servidor devolvió {(int)response.StatusCode}."
                : error);
        }
        return await response.Content.ReadFromJsonAsync<PropertyOverviewActionDiaryResponse>();
    }
}
