/*
 * Client-side wrapper for landing pages and their templates over a shared HttpClient. Reads map
 * straight to GET routes, including a public lookup by template and agent slug. Create and update
 * turn a failed response into an InvalidOperationException whose message is the server's "message"
 * field, or UNEXPECTED_ERROR, so callers branch on the exception text. Publish and delete throw
 * HttpRequestException on failure instead.
 */
using RealEstate.Shared.APIRequestModels.LandingPages;
using RealEstate.Shared.APIResponseModels.LandingPages;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;
using System.Text.Json;

namespace RealEstate.Shared.APIServices
{
    public class LandingPageServiceApi : ILandingPageServiceApi
    {
        private readonly HttpClient _http;

        public LandingPageServiceApi(HttpClient http)
        {
            _http = http;
        }

        public async Task<List<LandingPageTemplateResponse>> GetTemplatesAsync()
        {
            return await _http.GetFromJsonAsync<List<LandingPageTemplateResponse>>(
                "api/landingpage/templates")
                ?? new List<LandingPageTemplateResponse>();
        }

        public async Task<List<LandingPageListResponse>> GetAllAsync(int? agencyId = null)
        {
            // Without an agency id the query string is left off; with agencyId 7 the URL is
            // api/landingpage?agencyId=7.
            var url = agencyId.HasValue
                ? $"api/landingpage?agencyId={agencyId}"
                : "api/landingpage";

            return await _http.GetFromJsonAsync<List<LandingPageListResponse>>(url)
                ?? new List<LandingPageListResponse>();
        }

        public Task<LandingPageDetailResponse?> GetByIdAsync(int id)
        {
            // A non-success status, such as an unknown id, throws rather than returning null.
            return _http.GetFromJsonAsync<LandingPageDetailResponse>(
                $"api/landingpage/{id}")!;
        }

        public Task<LandingPagePublicResponse?> GetPublicAsync(
            string templateSlug, string agentSlug)
        {
            return _http.GetFromJsonAsync<LandingPagePublicResponse>(
                $"api/landingpage/public/{templateSlug}/{agentSlug}")!;
        }

        public async Task<int> CreateAsync(CreateLandingPageRequest request)
        {
            var response = await _http.PostAsJsonAsync("api/landingpage", request);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                string errorCode = "UNEXPECTED_ERROR";
                // Any parse problem is swallowed: non-JSON text, a root that is not an object
                // (TryGetProperty throws), or a non-string message (GetString throws) all leave
                // UNEXPECTED_ERROR. For a body {"message":"X"} the exception message is X.
                try
                {
                    var jsonDoc = JsonDocument.Parse(errorContent);
                    if (jsonDoc.RootElement.TryGetProperty("message", out var messageElement))
                    {
                        errorCode = messageElement.GetString() ?? errorCode;
                    }
                }
                catch { /* If JSON parsing fails, we use the default errorCode */ }

                throw new InvalidOperationException(errorCode);
            }

            // A success body is expected to be the new page's id as a bare JSON number.
            return await response.Content.ReadFromJsonAsync<int>();
        }

        public async Task UpdateAsync(int id, UpdateLandingPageRequest request)
        {
            var response = await _http.PutAsJsonAsync($"api/landingpage/{id}", request);

            // Same error mapping as CreateAsync; success has no return value.
            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                string errorCode = "UNEXPECTED_ERROR";
                try
                {
                    var jsonDoc = JsonDocument.Parse(errorContent);
                    if (jsonDoc.RootElement.TryGetProperty("message", out var messageElement))
                    {
                        errorCode = messageElement.GetString() ?? errorCode;
                    }
                }
                catch { /* If JSON parsing fails, we use the default errorCode */ }

                throw new InvalidOperationException(errorCode);
            }
        }

        public async Task PublishAsync(int id, bool publish)
        {
            var response = await _http.PutAsync(
                $"api/landingpage/{id}/publish?publish={publish}", null);
            response.EnsureSuccessStatusCode();
        }

        public async Task DeleteAsync(int id)
        {
            var response = await _http.DeleteAsync($"api/landingpage/{id}");
            response.EnsureSuccessStatusCode();
        }
    }
}
