/*
 * Fetches the client app configuration. It reports a 401 as UnauthorizedAccessException and any
 * other failure status as HttpRequestException.
 */
using RealEstate.Shared.APIResponseModels.AppConfig;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices;

public class AppConfigServiceApi : IAppConfigServiceApi
{
    private readonly HttpClient _httpClient;

    public AppConfigServiceApi(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    public async Task<ClientAppConfigResponse> GetAsync(CancellationToken cancellationToken = default)
    {
        // The using disposes the response after the body is read.
        using var response = await _httpClient.GetAsync("api/appconfig", cancellationToken);
        // Tested before EnsureSuccessStatusCode so that callers can tell an unauthorized request
        // apart from other failures.
        if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            throw new UnauthorizedAccessException("App configuration request was unauthorized.");
        response.EnsureSuccessStatusCode();
        // A JSON null body yields a default instance, not null.
        return await response.Content.ReadFromJsonAsync<ClientAppConfigResponse>(cancellationToken)
            ?? new ClientAppConfigResponse();
    }
}
