/*
 * Fetches admin training metrics with one GET to api/TrainingDashboard/admin/metrics, adding only
 * the take limits that were supplied.
 */
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class TrainingMetricsAdminServiceApi : ITrainingMetricsAdminServiceApi
    {
        private readonly HttpClient _http;

        private const string BaseUrl = "api/TrainingDashboard/admin/metrics";

        public TrainingMetricsAdminServiceApi(HttpClient http)
        {
            _http = http;
        }

        /// <summary>
        /// Null limits are left out of the query, so popularTake 10 and completionTake 5 give
        /// api/TrainingDashboard/admin/metrics?popularTake=10&amp;completionTake=5. A failure
        /// status throws HttpRequestException, and a JSON null body yields an empty response
        /// object.
        /// </summary>
        public async Task<TrainingMetricsAdminResponse> GetMetricsAsync(int? popularTake = null, int? completionTake = null)
        {
            var queryParts = new List<string>();
            if (popularTake.HasValue)
                queryParts.Add($"popularTake={popularTake.Value}");
            if (completionTake.HasValue)
                queryParts.Add($"completionTake={completionTake.Value}");

            var url = queryParts.Count > 0
                ? $"{BaseUrl}?{string.Join("&", queryParts)}"
                : BaseUrl;

            return await _http.GetFromJsonAsync<TrainingMetricsAdminResponse>(url) ?? new TrainingMetricsAdminResponse();
        }
    }
}
