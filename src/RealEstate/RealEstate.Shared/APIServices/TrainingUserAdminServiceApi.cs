/*
 * Administers training users under api/TrainingUsers/admin: it lists users, reads one user's
 * detail, and resets a user's course, badge, certificate or whole training. Each per-user method
 * returns at once for a blank userId, giving null or sending no request. Otherwise it escapes the
 * id into one path segment. Failures throw HttpRequestException through EnsureSuccessStatusCode.
 */
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class TrainingUserAdminServiceApi : ITrainingUserAdminServiceApi
    {
        private readonly HttpClient _http;

        private const string BaseUrl = "api/TrainingUsers/admin";

        public TrainingUserAdminServiceApi(HttpClient http)
        {
            _http = http;
        }

        public async Task<List<TrainingUserAdminListItemResponse>> GetUsersAsync()
        {
            // A JSON null body becomes an empty list.
            return await _http.GetFromJsonAsync<List<TrainingUserAdminListItemResponse>>(BaseUrl)
                ?? new List<TrainingUserAdminListItemResponse>();
        }

        public async Task<TrainingUserAdminDetailResponse?> GetUserDetailAsync(string userId)
        {
            if (string.IsNullOrWhiteSpace(userId)) return null;
            // EscapeDataString keeps characters such as / or spaces inside one segment, so "a/b"
            // becomes a%2Fb.
            var url = $"{BaseUrl}/{Uri.EscapeDataString(userId)}";
            var response = await _http.GetAsync(url);
            // A missing user is reported as null, while any other failing status throws.
            if (response.StatusCode == HttpStatusCode.NotFound) return null;
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<TrainingUserAdminDetailResponse>();
        }

        public async Task ResetUserCourseAsync(string userId, long courseId)
        {
            if (string.IsNullOrWhiteSpace(userId)) return;
            var url = $"{BaseUrl}/{Uri.EscapeDataString(userId)}/courses/{courseId}/reset";
            // The route alone names the reset. The POST carries no body and its response body is
            // not read, which also holds for the reset methods below.
            var response = await _http.PostAsync(url, null);
            response.EnsureSuccessStatusCode();
        }

        public async Task ResetUserBadgeAsync(string userId, int badgeId)
        {
            if (string.IsNullOrWhiteSpace(userId)) return;
            var url = $"{BaseUrl}/{Uri.EscapeDataString(userId)}/badges/{badgeId}/reset";
            var response = await _http.PostAsync(url, null);
            response.EnsureSuccessStatusCode();
        }

        public async Task ResetUserCertificateAsync(string userId, long courseId)
        {
            if (string.IsNullOrWhiteSpace(userId)) return;
            var url = $"{BaseUrl}/{Uri.EscapeDataString(userId)}/certificates/{courseId}/reset";
            var response = await _http.PostAsync(url, null);
            response.EnsureSuccessStatusCode();
        }

        public async Task ResetUserTrainingAsync(string userId)
        {
            if (string.IsNullOrWhiteSpace(userId)) return;
            var url = $"{BaseUrl}/{Uri.EscapeDataString(userId)}/reset";
            var response = await _http.PostAsync(url, null);
            response.EnsureSuccessStatusCode();
        }
    }
}
