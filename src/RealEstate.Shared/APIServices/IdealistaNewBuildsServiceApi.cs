/*
 * Client-side wrapper that calls the server's new-build endpoints over a shared HttpClient. One
 * call lists an agent's items, one checks an Excel upload without importing it, and one imports it
 * for an agent. Both Excel calls post the caller's stream as a multipart part named "file".
 */
using RealEstate.Shared.APIResponseModels.IdealistaNewBuild;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class IdealistaNewBuildsServiceApi : IIdealistaNewBuildsServiceApi
    {
        private readonly HttpClient _http;

        public IdealistaNewBuildsServiceApi(HttpClient http)
        {
            _http = http;
        }

        public async Task<List<IdealistaNewBuildListItemResponse>> GetByAgentAsync(string agentUserId)
        {
            // A non-success status throws from GetFromJsonAsync; the fallback to an empty list
            // only covers a body that deserializes to null.
            return await _http.GetFromJsonAsync<List<IdealistaNewBuildListItemResponse>>(
                $"api/idealistaNewBuilds/by-agent/{agentUserId}")
                ?? new List<IdealistaNewBuildListItemResponse>();
        }

        public async Task<string?> ValidateExcelAsync(Stream fileStream, string fileName)
        {
            using var content = new MultipartFormDataContent();
            // Disposing the StreamContent also disposes the caller's stream, so a later import
            // needs a new stream.
            using var streamContent = new StreamContent(fileStream);
            content.Add(streamContent, "file", fileName);

            var response = await _http.PostAsync("api/idealistaNewBuilds/validate-excel", content);

            // Null means the file passed; otherwise the raw response body is returned as the error
            // text, whatever its format.
            if (response.IsSuccessStatusCode)
                return null;

            return await response.Content.ReadAsStringAsync();
        }

        public async Task<ImportIdealistaNewBuildResponse> ImportExcelAsync(Stream fileStream, string fileName, string agentUserId)
        {
            using var content = new MultipartFormDataContent();
            using var streamContent = new StreamContent(fileStream);
            content.Add(streamContent, "file", fileName);
            content.Add(new StringContent(agentUserId), "agentUserId");

            var response = await _http.PostAsync("api/idealistaNewBuilds/import-excel", content);
            // Unlike validation, a failed import throws HttpRequestException instead of returning
            // the server's message.
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadFromJsonAsync<ImportIdealistaNewBuildResponse>()
                ?? new ImportIdealistaNewBuildResponse();
        }
    }
}
