/*
 * Client-side wrapper for landing page themes over a shared HttpClient: listing all or only active
 * themes, fetching one, and creating, updating and deleting. Each write checks the status itself.
 * On failure it throws InvalidOperationException carrying the code that ReadErrorCodeAsync pulls
 * from the response body, so callers see the same kind of code from every write.
 */
using RealEstate.Shared.APIRequestModels.LandingPages;
using RealEstate.Shared.APIResponseModels.LandingPages;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;
using System.Text.Json;

namespace RealEstate.Shared.APIServices
{
    public class LandingPageThemeServiceApi : ILandingPageThemeServiceApi
    {
        private readonly HttpClient _http;

        public LandingPageThemeServiceApi(HttpClient http)
        {
            _http = http;
        }

        public async Task<List<LandingPageThemeListResponse>> GetAllAsync(bool includeInactive = false)
        {
            // bool.ToString gives "True" or "False", so it is lowercased; false yields
            // ?includeInactive=false. The parameter is sent even at its default.
            var url = $"api/landingpagethemes?includeInactive={includeInactive.ToString().ToLowerInvariant()}";

            return await _http.GetFromJsonAsync<List<LandingPageThemeListResponse>>(url)
                ?? new List<LandingPageThemeListResponse>();
        }

        public async Task<List<LandingPageThemeOptionResponse>> GetActiveAsync()
        {
            return await _http.GetFromJsonAsync<List<LandingPageThemeOptionResponse>>(
                "api/landingpagethemes/active")
                ?? new List<LandingPageThemeOptionResponse>();
        }

        public Task<LandingPageThemeResponse?> GetByIdAsync(int id)
        {
            // A non-success status throws HttpRequestException from GetFromJsonAsync rather than
            // returning null.
            return _http.GetFromJsonAsync<LandingPageThemeResponse>(
                $"api/landingpagethemes/{id}");
        }

        public async Task<int> CreateAsync(CreateLandingPageThemeRequest request)
        {
            var response = await _http.PostAsJsonAsync("api/landingpagethemes", request);

            if (!response.IsSuccessStatusCode)
            {
                throw new InvalidOperationException(await ReadErrorCodeAsync(response));
            }

            return await response.Content.ReadFromJsonAsync<int>();
        }

        public async Task UpdateAsync(int id, UpdateLandingPageThemeRequest request)
        {
            var response = await _http.PutAsJsonAsync($"api/landingpagethemes/{id}", request);

            if (!response.IsSuccessStatusCode)
            {
                throw new InvalidOperationException(await ReadErrorCodeAsync(response));
            }
        }

        public async Task SoftDeleteAsync(int id)
        {
            // Sends a plain DELETE to the theme's route; failure goes through the same error-code
            // mapping as create and update.
            var response = await _http.DeleteAsync($"api/landingpagethemes/{id}");

            if (!response.IsSuccessStatusCode)
            {
                throw new InvalidOperationException(await ReadErrorCodeAsync(response));
            }
        }

        /// <summary>
        /// Returns the string in a top-level "message" property of a JSON object body, else
        /// UNEXPECTED_ERROR. Non-JSON text, a non-object root or a non-string message each throw
        /// inside the try and fall through to the default. For a body {"message":"X"} it returns X;
        /// for an empty body it returns UNEXPECTED_ERROR.
        /// </summary>
        private static async Task<string> ReadErrorCodeAsync(HttpResponseMessage response)
        {
            var errorContent = await response.Content.ReadAsStringAsync();

            try
            {
                var jsonDoc = JsonDocument.Parse(errorContent);
                if (jsonDoc.RootElement.TryGetProperty("message", out var messageElement))
                {
                    return messageElement.GetString() ?? "UNEXPECTED_ERROR";
                }
            }
            catch
            {
                /* If JSON parsing fails, we use the default error code */
            }

            return "UNEXPECTED_ERROR";
        }
    }
}
