/*
 * Wraps the master settings endpoints over an injected HttpClient, whose base address must already
 * be set because both paths are relative. GetAsync reads the current settings, and UpdateAsync
 * sends a PUT and returns the settings the server sends back.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.MasterSettings;
using RealEstate.Shared.APIResponseModels.MasterSettings;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices
{
    public class MasterSettingsServiceApi : IMasterSettingsServiceApi
    {
        private readonly HttpClient _http;

        public MasterSettingsServiceApi(HttpClient http)
        {
            _http = http;
        }

        public async Task<MasterSettingsResponse?> GetAsync()
        {
            return await _http.GetFromJsonAsync<MasterSettingsResponse>("api/MasterSettings/Get");
        }

        public async Task<MasterSettingsResponse?> UpdateAsync(UpdateMasterSettingsRequest request)
        {
            var response = await _http.PutAsJsonAsync("api/MasterSettings/Update", request);
            // A non-success status throws HttpRequestException here, so the body is read only from
            // a successful response.
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<MasterSettingsResponse>();
        }
    }
}
