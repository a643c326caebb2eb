/*
 * Admin client for the api/TrainingBadge endpoints: list, get one, create, update and delete
 * badges. All calls share the injected HttpClient and BaseUrl. GetBadgesAsync lets
 * GetFromJsonAsync throw on failure, and GetBadgeAsync maps 404 to null. Create, update and delete
 * go through EnsureSuccessAsync, which pulls a readable message out of the error body before
 * throwing InvalidOperationException.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Training;
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class TrainingBadgeAdminServiceApi : ITrainingBadgeAdminServiceApi
{
    private readonly HttpClient _http;
    private const string BaseUrl = "api/TrainingBadge";

    public TrainingBadgeAdminServiceApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<List<TrainingBadgeAdminResponse>> GetBadgesAsync()
    {
        return await _http.GetFromJsonAsync<List<TrainingBadgeAdminResponse>>(BaseUrl) ?? [];
    }

    public async Task<TrainingBadgeAdminResponse?> GetBadgeAsync(int badgeId)
    {
        var response = await _http.GetAsync($"{BaseUrl}/{badgeId}");

        // A 404 gives null. Any other failure status throws HttpRequestException on the next line.
        if (response.StatusCode == HttpStatusCode.NotFound)
            return null;

        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<TrainingBadgeAdminResponse>();
    }

    public async Task<int> CreateBadgeAsync(CreateTrainingBadgeRequest request)
    {
        var response = await _http.PostAsJsonAsync(BaseUrl, request);
        await EnsureSuccessAsync(response);
        // The success body must be a bare JSON number; anything else makes the read throw.
        return await response.Content.ReadFromJsonAsync<int>();
    }

    public async Task UpdateBadgeAsync(int badgeId, UpdateTrainingBadgeRequest request)
    {
        var response = await _http.PutAsJsonAsync($"{BaseUrl}/{badgeId}", request);
        await EnsureSuccessAsync(response);
    }

    public async Task<TrainingBadgeDeleteResponse> DeleteBadgeAsync(int badgeId)
    {
        var response = await _http.DeleteAsync($"{BaseUrl}/{badgeId}");
        await EnsureSuccessAsync(response);

        // A JSON null body yields a default delete response, so callers never get null.
        return await response.Content.ReadFromJsonAsync<TrainingBadgeDeleteResponse>()
               ?? new TrainingBadgeDeleteResponse();
    }

    private static async Task EnsureSuccessAsync(HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode)
            return;

        var content = await response.Content.ReadAsStringAsync();
        var message = ExtractErrorMessage(content);

        // If no message is found, the status is used instead: a 409 with an empty body throws "409
        // Conflict".
        throw new InvalidOperationException(string.IsNullOrWhiteSpace(message)
            ? $"{(int)response.StatusCode} {response.ReasonPhrase}"
            : message);
    }

    /// <summary>
    /// Example: {"Message":"x"} gives x, {"message":"y"} gives y, and an array or non-JSON text is
    /// returned whole. TryGetProperty matches names case-sensitively, so both spellings are tried,
    /// capitalized first. A string Message of "" returns "", which sends the caller to the status
    /// fallback.
    /// </summary>
    private static string? ExtractErrorMessage(string? content)
    {
        if (string.IsNullOrWhiteSpace(content))
            return null;

        try
        {
            using var json = JsonDocument.Parse(content);
            if (json.RootElement.ValueKind != JsonValueKind.Object)
                return content;

            if (json.RootElement.TryGetProperty("Message", out var messageProp) &&
                messageProp.ValueKind == JsonValueKind.String)
            {
                return messageProp.GetString();
            }

            if (json.RootElement.TryGetProperty("message", out var legacyProp) &&
                legacyProp.ValueKind == JsonValueKind.String)
            {
                return legacyProp.GetString();
            }

            return content;
        }
        catch
        {
            // A parse failure is swallowed, and the raw text becomes the message.
            return content;
        }
    }
}
