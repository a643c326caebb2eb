/*
 * Wraps the agency endpoints of the API in typed async calls over an injected HttpClient. Reads go
 * through GetFromJsonAsync, so a non-success status throws HttpRequestException, and list results
 * fall back to an empty list when the body is JSON null. Writes send JSON and call
 * EnsureSuccessStatusCode, so any failure status becomes an exception. All paths are relative, so
 * the injected client needs a base address.
 */
using RealEstate.Shared.APIRequestModels.Agency;
using RealEstate.Shared.APIResponseModels.Agency;
using RealEstate.Shared.APIServices.Interfaces;
using System.Collections.Generic;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace RealEstate.Shared.APIServices;

public class AgencyServiceApi : IAgencyServiceApi
{
    /// <summary>
    /// Injected and kept for the object's lifetime; this class never disposes it.
    /// </summary>
    private readonly HttpClient _http;
    private const string GetActiveAgenciesUrl = "api/agency/GetActiveAgencies";
    private const string GetManagementAgenciesUrl = "api/agency/management";
    private const string GetAgencyUserTreeUrl = "api/agency/agency-user-tree";
    private const string CheckPrefixUrl = "api/agency/check-prefix";
    private const string CreateAgencyUrl = "api/agency";

    public AgencyServiceApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<List<AgencyListResponse>> GetActiveAgenciesAsync()
    {
        var agencies = await _http.GetFromJsonAsync<List<AgencyListResponse>>(GetActiveAgenciesUrl);
        // A JSON null body becomes an empty list, so callers never receive null here.
        return agencies ?? new List<AgencyListResponse>();
    }

    public async Task<AgencyViewResponse?> GetAgencyByIdAsync(int agencyId)
    {
        // Returns null only when the body is JSON null; a 404 throws rather than returning null.
        return await _http.GetFromJsonAsync<AgencyViewResponse>($"api/agency/{agencyId}");
    }

    public async Task<List<AgencyListResponse>> GetAllAgenciesManagementAsync()
    {
        return await _http.GetFromJsonAsync<List<AgencyListResponse>>(GetManagementAgenciesUrl) ?? new List<AgencyListResponse>();
    }

    public async Task UpdateAgencyAsync(int agencyId, UpdateAgencyRequest request)
    {
        var response = await _http.PutAsJsonAsync($"api/agency/{agencyId}", request);
        response.EnsureSuccessStatusCode();
    }

    public async Task<AgencyUserTreeResponse> GetAgencyUserTreeAsync(AgencyUserTreeRequest? request, CancellationToken cancellationToken = default)
    {
        request ??= new AgencyUserTreeRequest();
        var parts = new List<string>();
        if (!string.IsNullOrWhiteSpace(request.UserSearch))
            parts.Add("userSearch=" + Uri.EscapeDataString(request.UserSearch));
        // Only a non-blank UserSearch adds a query, for example "a b" gives
        // "api/agency/agency-user-tree?userSearch=a%20b". The filtered URL repeats the path
        // literally, so changing the constant alone leaves filtered calls unchanged.
        var url = parts.Count > 0 ? "api/agency/agency-user-tree?" + string.Join("&", parts) : GetAgencyUserTreeUrl;
        var tree = await _http.GetFromJsonAsync<AgencyUserTreeResponse>(url, cancellationToken);
        return tree ?? new AgencyUserTreeResponse();
    }

    public async Task<bool> CheckPrefixExistsAsync(string prefix)
    {
        // The prefix is escaped as a path segment, so "A/B" is sent as "A%2FB". The body must be a
        // bare JSON true or false.
        return await _http.GetFromJsonAsync<bool>($"{CheckPrefixUrl}/{Uri.EscapeDataString(prefix)}");
    }

    public async Task<int> CreateAgencyAsync(CreateAgencyRequest request)
    {
        var response = await _http.PostAsJsonAsync(CreateAgencyUrl, request);
        response.EnsureSuccessStatusCode();
        // Reached only after a success status; the body must be a bare JSON number.
        return await response.Content.ReadFromJsonAsync<int>();
    }
}
