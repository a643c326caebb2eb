/*
 * Reads the list of background processes from the API. A failure status throws
 * HttpRequestException from GetFromJsonAsync.
 */
using RealEstate.Shared.APIResponseModels.MonitoringBackgroundProcess;
using RealEstate.Shared.APIServices.Interfaces;
using System.Collections.Generic;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices;

public class BackgroundProcessServiceApi : IBackgroundProcessServiceApi
{
    private readonly HttpClient _http;

    public BackgroundProcessServiceApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<List<BackgroundProcessResponse>> GetAllBackgroundProcessesAsync()
    {
        var url = "api/BackgroundProcess/GetAllBackgroundProcesses";
        var result = await _http.GetFromJsonAsync<List<BackgroundProcessResponse>>(url);
        // The null-forgiving operator hides a JSON null body, which reaches callers as null
        // despite the non-nullable return type.
        return result!;
    }
}
