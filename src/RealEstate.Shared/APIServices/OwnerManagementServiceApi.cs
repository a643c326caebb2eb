/*
 * Client for the server's owner-management endpoints, with one GET for owners with history and
 * three POST actions (email, meeting, report) that share one private helper. The helper turns any
 * non-success status into an InvalidOperationException that carries the server's body text, so
 * callers see the server's own message.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.Owner;
using RealEstate.Shared.APIResponseModels.Owner;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class OwnerManagementServiceApi : IOwnerManagementServiceApi
{
    private readonly HttpClient _http;

    public OwnerManagementServiceApi(HttpClient http)
    {
        _http = http;
    }

    /// <summary>
    /// GetFromJsonAsync throws on a non-success status rather than returning null, so null comes
    /// back only when the body itself deserializes to null.
    /// </summary>
    public Task<PropertyOwnersWithHistoryResponse?> GetOwnersWithHistoryAsync(int prospectPropertyId)
        => _http.GetFromJsonAsync<PropertyOwnersWithHistoryResponse>($"api/OwnerManagement/GetOwnersWithHistory/{prospectPropertyId}");

    public Task<OwnerInteractionResponse> SendEmailAsync(SendOwnerEmailRequest request)
        => PostAsync("api/OwnerManagement/SendEmail", request);

    public Task<OwnerInteractionResponse> ScheduleMeetingAsync(ScheduleOwnerMeetingRequest request)
        => PostAsync("api/OwnerManagement/ScheduleMeeting", request);

    public Task<OwnerInteractionResponse> SendReportAsync(SendOwnerReportRequest request)
        => PostAsync("api/OwnerManagement/SendReport", request);

    private async Task<OwnerInteractionResponse> PostAsync<TRequest>(string url, TRequest request)
    {
        var response = await _http.PostAsJsonAsync(url, request);
        if (!response.IsSuccessStatusCode)
        {
            var error = await response.Content.ReadAsStringAsync();
            // An empty or whitespace body falls back to the numeric code, so a bare 500 yields
            // "Server returned 500.".
            throw new InvalidOperationException(string.IsNullOrWhiteSpace(error) ? $"Server returned {(int)response.StatusCode}." : error);
        }
        return await response.Content.ReadFromJsonAsync<OwnerInteractionResponse>();
    }
}
