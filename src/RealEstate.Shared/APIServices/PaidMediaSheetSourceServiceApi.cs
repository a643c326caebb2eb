/*
 * Client for managing paid-media sheet sources: list them, preview a sheet, create or update a
 * link, toggle it on or off, and delete it. Each operation reports failure in its own way: Preview
 * throws, Upsert wraps the server's error text in a result object, and ToggleEnabled and Delete
 * only return whether the status was a success.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.PaidMediaLeads;
using RealEstate.Shared.APIResponseModels.PaidMediaLeads;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class PaidMediaSheetSourceServiceApi : IPaidMediaSheetSourceServiceApi
{
    private readonly HttpClient _http;

    public PaidMediaSheetSourceServiceApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<List<PaidMediaSheetSourceResponse>> GetAllAsync()
    {
        var list = await _http.GetFromJsonAsync<List<PaidMediaSheetSourceResponse>>("api/PaidMediaSheetSource/GetAll");
        // A null JSON body becomes an empty list, so callers can iterate without a null check.
        return list ?? new List<PaidMediaSheetSourceResponse>();
    }

    public async Task<SheetPreviewResponse> PreviewAsync(SheetPreviewRequest request)
    {
        var response = await _http.PostAsJsonAsync("api/PaidMediaSheetSource/Preview", request);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<SheetPreviewResponse>();
    }

    public async Task<PaidMediaUpsertApiResult> UpsertAsync(UpsertPaidMediaSheetSourceRequest request)
    {
        var response = await _http.PostAsJsonAsync("api/PaidMediaSheetSource/Upsert", request);
        if (response.IsSuccessStatusCode)
        {
            var data = await response.Content.ReadFromJsonAsync<PaidMediaSheetSourceResponse>();
            return new PaidMediaUpsertApiResult { Success = true, Data = data };
        }

        // On failure the body is read as text and returned in Error instead of being thrown. A
        // blank body gets a fixed Portuguese fallback message.
        var error = await response.Content.ReadAsStringAsync();
        return new PaidMediaUpsertApiResult
        {
            Success = false,
            Error = string.IsNullOrWhiteSpace(error) ? "Erro ao guardar o vínculo." : error
        };
    }

    public async Task<bool> ToggleEnabledAsync(int id, bool isEnabled)
    {
        // Both values travel in the query string with no request body, and the bool formats as
        // "True" or "False".
        var response = await _http.PutAsync($"api/PaidMediaSheetSource/ToggleEnabled?id={id}&isEnabled={isEnabled}", null);
        return response.IsSuccessStatusCode;
    }

    public async Task<bool> DeleteAsync(int id)
    {
        var response = await _http.DeleteAsync($"api/PaidMediaSheetSource/{id}");
        return response.IsSuccessStatusCode;
    }
}
