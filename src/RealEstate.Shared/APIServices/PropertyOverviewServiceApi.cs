/*
 * Client for a prospect property's overview page: the overview itself, valuations (request, list
 * options, link, unlink, manual create), an AI insight with an audio summary, a paged timeline and
 * visits. Reads use GetFromJsonAsync, which throws HttpRequestException on a non-success status.
 * Writes instead throw InvalidOperationException with the server's body text, or "Server returned
 * N." when that body is blank. The valuation-changing calls return the resulting valuation
 * response, except UnlinkValuation, which returns nothing.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.Overview;
using RealEstate.Shared.APIResponseModels.Overview;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class PropertyOverviewServiceApi : IPropertyOverviewServiceApi
{
    private readonly HttpClient _http;

    public PropertyOverviewServiceApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<PropertyOverviewResponse> GetOverviewAsync(int prospectPropertyId, bool forceRefresh = false)
    {
        var url = $"api/PropertyOverview/GetOverview/{prospectPropertyId}";
        // The query parameter is added only when true, so a normal call sends the bare path, and
        // id 42 with forceRefresh gives api/PropertyOverview/GetOverview/42?forceRefresh=true.
        if (forceRefresh)
            url += "?forceRefresh=true";
        return await _http.GetFromJsonAsync<PropertyOverviewResponse>(url);
    }

    public async Task<PropertyOverviewValuationResponse> RequestValuationAsync(int prospectPropertyId)
    {
        // The POST has no body, so the id in the path is all the server receives.
        var response = await _http.PostAsync($"api/PropertyOverview/RequestValuation/{prospectPropertyId}", null);
        if (!response.IsSuccessStatusCode)
        {
            var error = await response.Content.ReadAsStringAsync();
            throw new InvalidOperationException(
                string.IsNullOrWhiteSpace(error)
                    ? $"Server returned {(int)response.StatusCode}."
                    : error);
        }

        return await response.Content.ReadFromJsonAsync<PropertyOverviewValuationResponse>();
    }

    /// <summary>
    /// A null JSON body is passed through as null rather than as an empty list.
    /// </summary>
    public async Task<List<PropertyValuationOptionResponse>> GetValuationOptionsAsync(int prospectPropertyId)
        => await _http.GetFromJsonAsync<List<PropertyValuationOptionResponse>>(
            $"api/PropertyOverview/GetValuationOptions/{prospectPropertyId}");

    public async Task<PropertyOverviewValuationResponse> LinkValuationAsync(LinkPropertyValuationRequest request)
    {
        var response = await _http.PostAsJsonAsync("api/PropertyOverview/LinkValuation", request);
        if (!response.IsSuccessStatusCode)
        {
            var error = await response.Content.ReadAsStringAsync();
            throw new InvalidOperationException(
                string.IsNullOrWhiteSpace(error)
                    ? $"Server returned {(int)response.StatusCode}."
                    : error);
        }
        return await response.Content.ReadFromJsonAsync<PropertyOverviewValuationResponse>();
    }

    public async Task UnlinkValuationAsync(int prospectPropertyId)
    {
        // Only the status is checked, and the body of a successful response is ignored.
        var response = await _http.PostAsync($"api/PropertyOverview/UnlinkValuation/{prospectPropertyId}", null);
        if (!response.IsSuccessStatusCode)
        {
            var error = await response.Content.ReadAsStringAsync();
            throw new InvalidOperationException(
                string.IsNullOrWhiteSpace(error)
                    ? $"Server returned {(int)response.StatusCode}."
                    : error);
        }
    }

    public async Task<PropertyOverviewValuationResponse> CreateManualValuationAsync(CreateManualValuationRequest request)
    {
        var response = await _http.PostAsJsonAsync("api/PropertyOverview/CreateManualValuation", request);
        if (!response.IsSuccessStatusCode)
        {
            var error = await response.Content.ReadAsStringAsync();
            throw new InvalidOperationException(
                string.IsNullOrWhiteSpace(error)
                    ? $"Server returned {(int)response.StatusCode}."
                    : error);
        }
        return await response.Content.ReadFromJsonAsync<PropertyOverviewValuationResponse>();
    }

    public async Task<PropertyOverviewAiInsightResponse> GetAiInsightAsync(int prospectPropertyId)
    {
        return await _http.GetFromJsonAsync<PropertyOverviewAiInsightResponse>(
            $"api/PropertyOverview/GetAiInsight/{prospectPropertyId}");
    }

    /// <summary>
    /// The route segment is GetAudioSummary, not the method's name.
    /// </summary>
    public async Task<AiInsightAudioResponse> GetAiInsightAudioAsync(int prospectPropertyId)
    {
        return await _http.GetFromJsonAsync<AiInsightAudioResponse>(
            $"api/PropertyOverview/GetAudioSummary/{prospectPropertyId}");
    }

    public async Task<PropertyOverviewTimelinePageResponse> GetTimelinePageAsync(
        int prospectPropertyId, int skip, int take, string category)
    {
        // skip and take are sent as given with no range check, so skip 20 with take 10 asks for
        // the third page of ten.
        var url = $"api/PropertyOverview/GetTimelinePage/{prospectPropertyId}?skip={skip}&take={take}";
        // A null or blank category leaves the filter off. Otherwise the category is escaped, so
        // "Site visit" becomes Site%20visit.
        if (!string.IsNullOrWhiteSpace(category))
            url += $"&category={Uri.EscapeDataString(category)}";
        return await _http.GetFromJsonAsync<PropertyOverviewTimelinePageResponse>(url);
    }

    /// <summary>
    /// Returns the GetFromJsonAsync task directly without awaiting it, so failures surface when the
    /// caller awaits.
    /// </summary>
    public Task<PropertyOverviewVisitsResponse> GetOverviewVisitsAsync(int prospectPropertyId) =>
        _http.GetFromJsonAsync<PropertyOverviewVisitsResponse>(
            $"api/PropertyOverview/GetVisits/{prospectPropertyId}");
}
