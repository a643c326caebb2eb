/*
 * Client for a user's favourite training courses under api/TrainingFavorites: it lists favourites,
 * lists favourite courses, and adds or removes a course by id. Each call passes the cancellation
 * token to both the request and the body read, and throws HttpRequestException on a failure
 * status. Each one returns a default object when the body is JSON null.
 */
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class TrainingFavoritesApi : ITrainingFavoritesApi
    {
        private readonly HttpClient _http;

        private const string BaseUrl = "api/TrainingFavorites";

        public TrainingFavoritesApi(HttpClient httpClient)
        {
            _http = httpClient;
        }

        public async Task<TrainingFavoritesResponse> GetFavoritesAsync(
            int? take = null,
            CancellationToken cancellationToken = default)
        {
            // take is added only when given, so take 4 gives api/TrainingFavorites?take=4.
            var url = take.HasValue ? $"{BaseUrl}?take={take.Value}" : BaseUrl;
            var response = await _http.GetAsync(url, cancellationToken);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadFromJsonAsync<TrainingFavoritesResponse>(cancellationToken: cancellationToken)
                   ?? new TrainingFavoritesResponse();
        }

        public async Task<List<TrainingCourseListResponse>> GetFavoriteCoursesAsync(
            CancellationToken cancellationToken = default)
        {
            var response = await _http.GetAsync($"{BaseUrl}/courses", cancellationToken);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadFromJsonAsync<List<TrainingCourseListResponse>>(cancellationToken: cancellationToken)
                   ?? new List<TrainingCourseListResponse>();
        }

        /// <summary>
        /// Adding is a POST with no body to the course's path. If the reply body is JSON null, the
        /// state is built locally and marked as favourite for the given course id.
        /// </summary>
        public async Task<TrainingFavoriteStateResponse> AddFavoriteAsync(
            long courseId,
            CancellationToken cancellationToken = default)
        {
            var response = await _http.PostAsync($"{BaseUrl}/{courseId}", content: null, cancellationToken);
            response.EnsureSuccessStatusCode();

            var result = await response.Content.ReadFromJsonAsync<TrainingFavoriteStateResponse>(cancellationToken: cancellationToken);
            return result ?? new TrainingFavoriteStateResponse
            {
                CourseId = courseId,
                IsFavorite = true
            };
        }

        /// <summary>
        /// Removing is a DELETE to the same path. A JSON null body falls back to a state for that
        /// course id marked as not favourite.
        /// </summary>
        public async Task<TrainingFavoriteStateResponse> RemoveFavoriteAsync(
            long courseId,
            CancellationToken cancellationToken = default)
        {
            var response = await _http.DeleteAsync($"{BaseUrl}/{courseId}", cancellationToken);
            response.EnsureSuccessStatusCode();

            var result = await response.Content.ReadFromJsonAsync<TrainingFavoriteStateResponse>(cancellationToken: cancellationToken);
            return result ?? new TrainingFavoriteStateResponse
            {
                CourseId = courseId,
                IsFavorite = false
            };
        }
    }
}
