/*
 * Fetches the admin training dashboard with one GET to api/TrainingDashboard/admin, adding only
 * the take limits that were supplied.
 */
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class TrainingDashboardAdminServiceApi : ITrainingDashboardAdminServiceApi
    {
        private readonly HttpClient _http;

        private const string BaseUrl = "api/TrainingDashboard/admin";

        public TrainingDashboardAdminServiceApi(HttpClient http)
        {
            _http = http;
        }

        /// <summary>
        /// Null limits are left out of the query, so recentTake 5 alone gives
        /// api/TrainingDashboard/admin?recentTake=5. Values are sent unchecked. A failure status
        /// throws HttpRequestException, and a JSON null body yields an empty response object.
        /// </summary>
        public async Task<TrainingDashboardAdminResponse> GetDashboardAsync(int? recentTake = null, int? topCompletedTake = null)
        {
            var queryParts = new List<string>();
            if (recentTake.HasValue)
                queryParts.Add($"recentTake={recentTake.Value}");
            if (topCompletedTake.HasValue)
                queryParts.Add($"topCompletedTake={topCompletedTake.Value}");

            var url = queryParts.Count > 0
                ? $"{BaseUrl}?{string.Join("&", queryParts)}"
                : BaseUrl;

            return await _http.GetFromJsonAsync<TrainingDashboardAdminResponse>(url) ?? new TrainingDashboardAdminResponse();
        }
    }
}
