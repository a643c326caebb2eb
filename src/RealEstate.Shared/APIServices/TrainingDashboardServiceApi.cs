/*
 * Fetches the current user's training dashboard with one GET to api/TrainingDashboard, adding only
 * the take limits that were supplied.
 */
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class TrainingDashboardServiceApi : ITrainingDashboardServiceApi
    {
        private readonly HttpClient _http;

        private const string BaseUrl = "api/TrainingDashboard";

        public TrainingDashboardServiceApi(HttpClient http)
        {
            _http = http;
        }

        /// <summary>
        /// Each null limit is skipped, and the rest are joined with &amp;. For example,
        /// continueTake 3 and badgeTake 6 give
        /// api/TrainingDashboard?continueTake=3&amp;badgeTake=6. A failure status throws
        /// HttpRequestException, and a JSON null body yields an empty response object.
        /// </summary>
        public async Task<TrainingDashboardResponse> GetDashboardAsync(
            int? continueTake = null,
            int? completedTake = null,
            int? badgeTake = null)
        {
            var queryParts = new List<string>();

            if (continueTake.HasValue)
                queryParts.Add($"continueTake={continueTake.Value}");

            if (completedTake.HasValue)
                queryParts.Add($"completedTake={completedTake.Value}");

            if (badgeTake.HasValue)
                queryParts.Add($"badgeTake={badgeTake.Value}");

            var url = queryParts.Count > 0
                ? $"{BaseUrl}?{string.Join("&", queryParts)}"
                : BaseUrl;

            return await _http.GetFromJsonAsync<TrainingDashboardResponse>(url)
                   ?? new TrainingDashboardResponse();
        }
    }
}
