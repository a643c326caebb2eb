/*
 * Wraps the training-course HTTP endpoints under api/TrainingCourse. Each public method builds a
 * relative URL, sends one request through the injected HttpClient and reads the JSON reply. Create
 * and update send plain JSON when there is no image, and a multipart form built by
 * BuildCourseFormContent and AddFile when there is. Calls routed through EnsureSuccessAsync throw
 * InvalidOperationException carrying a message taken from the error body by ExtractErrorMessage.
 * Calls using EnsureSuccessStatusCode or GetFromJsonAsync throw HttpRequestException instead.
 */
using RealEstate.Shared.APIRequestModels.Training;
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Interfaces;
using RealEstate.Shared.APIServices.Models;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;

namespace RealEstate.Shared.APIServices
{
    public class TrainingCourseServiceApi : ITrainingCourseServiceApi
    {
        /// <summary>
        /// Web defaults give camelCase names, so the payload part of a multipart form is shaped
        /// like the bodies PostAsJsonAsync sends on the JSON-only routes. It is static, so one
        /// instance is shared by every call.
        /// </summary>
        private static readonly JsonSerializerOptions FormJsonOptions = new(JsonSerializerDefaults.Web);
        private readonly HttpClient _http;

        public TrainingCourseServiceApi(HttpClient http)
        {
            _http = http;
        }

        /// <summary>
        /// Returns the new course id, read as a bare JSON number from the reply. With no image the
        /// request goes as JSON to api/TrainingCourse. With either or both images it goes as
        /// multipart to the with-images route, and a missing image is left out of the form.
        /// </summary>
        public async Task<long> CreateCourseAsync(CreateTrainingCourseRequest request, CourseImageUpload? heroImage = null, CourseImageUpload? thumbnailImage = null)
        {
            if (heroImage is null && thumbnailImage is null)
            {
                var response = await _http.PostAsJsonAsync("api/TrainingCourse", request);
                await EnsureSuccessAsync(response);
                return await response.Content.ReadFromJsonAsync<long>();
            }

            using var form = BuildCourseFormContent(request, heroImage, thumbnailImage);
            var multipartResponse = await _http.PostAsync("api/TrainingCourse/with-images", form);
            await EnsureSuccessAsync(multipartResponse);
            return await multipartResponse.Content.ReadFromJsonAsync<long>();
        }

        /// <summary>
        /// GetFromJsonAsync throws HttpRequestException on any non-success status, including 404,
        /// so this never turns a missing course into null. Null comes back only when the body is
        /// JSON null.
        /// </summary>
        public async Task<TrainingCourseDetailResponse?> GetCourseDetailAsync(long courseId)
        {
            var relativeUrl = $"api/TrainingCourse/{courseId}";
            var response = await _http.GetFromJsonAsync<TrainingCourseDetailResponse>(relativeUrl);
            return response;
        }


        public async Task<TrainingCourseProgressResponse?> GetCourseProgressAsync(long courseId)
        {
            var relativeUrl = $"api/TrainingCourse/{courseId}/progress";
            var response = await _http.GetAsync(relativeUrl);

            // A 404 means there is no progress record and is returned as null. Any other failure
            // status throws HttpRequestException.
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;

            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<TrainingCourseProgressResponse>();
        }

        /// <summary>
        /// Each filter is added only when set, and blank strings count as unset. Text values are
        /// URL-encoded, so a search term of "sea view" becomes searchTerm=sea+view. Booleans are
        /// lowercased, so IsFeatured true becomes isFeatured=true. IncludeDeleted is sent only when
        /// true.
        /// </summary>
        public async Task<RealEstate.Shared.APIResponseModels.Commom.ListPagedResponse<TrainingCourseListResponse>> GetAllTrainingCoursesAsync(int skip, int take, TrainingCourseSearchRequest search)
        {
            var query = new List<string>();
            if (!string.IsNullOrWhiteSpace(search.SearchTerm))
                query.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");
            if (search.CategoryId.HasValue)
                query.Add($"categoryId={WebUtility.UrlEncode(search.CategoryId.Value.ToString())}");
            if (search.LevelId.HasValue)
                query.Add($"levelId={WebUtility.UrlEncode(search.LevelId.Value.ToString())}");
            if (search.StatusId.HasValue)
                query.Add($"statusId={WebUtility.UrlEncode(search.StatusId.Value.ToString())}");
            if (search.IsFeatured.HasValue)
                query.Add($"isFeatured={search.IsFeatured.Value.ToString().ToLowerInvariant()}");
            if (search.IsHighlighted.HasValue)
                query.Add($"isHighlighted={search.IsHighlighted.Value.ToString().ToLowerInvariant()}");
            if (search.IncludeDeleted)
                query.Add("includeDeleted=true");
            if (!string.IsNullOrWhiteSpace(search.OrderBy))
                query.Add($"orderBy={WebUtility.UrlEncode(search.OrderBy)}");
            if (!string.IsNullOrWhiteSpace(search.Order))
                query.Add($"order={WebUtility.UrlEncode(search.Order)}");

            var queryString = string.Join("&", query);
            // skip and take go in as path segments, not as query parameters. For example, skip 20
            // and take 10 with only category 3 gives
            // api/TrainingCourse/GetAllTrainingCourses/20/10?categoryId=3.
            var relativeUrl = $"api/TrainingCourse/GetAllTrainingCourses/{skip}/{take}?{queryString}";

            var response = await _http.GetFromJsonAsync<RealEstate.Shared.APIResponseModels.Commom.ListPagedResponse<TrainingCourseListResponse>>(relativeUrl);
            return response!;
        }

        /// <summary>
        /// Works like CreateCourseAsync: a JSON PUT when no image is given, otherwise a multipart
        /// PUT to the with-images route. Nothing is returned, and a failure throws through
        /// EnsureSuccessAsync.
        /// </summary>
        public async Task UpdateCourseAsync(long courseId, UpdateTrainingCourseRequest request, CourseImageUpload? heroImage = null, CourseImageUpload? thumbnailImage = null)
        {
            if (heroImage is null && thumbnailImage is null)
            {
                var relativeUrl = $"api/TrainingCourse/{courseId}";
                var response = await _http.PutAsJsonAsync(relativeUrl, request);
                await EnsureSuccessAsync(response);
                return;
            }

            var multipartUrl = $"api/TrainingCourse/{courseId}/with-images";
            using var form = BuildCourseFormContent(request, heroImage, thumbnailImage);
            var response2 = await _http.PutAsync(multipartUrl, form);
            await EnsureSuccessAsync(response2);
        }

        public async Task UpdateCourseStatusAsync(long courseId, UpdateTrainingCourseStatusRequest request)
        {
            var relativeUrl = $"api/TrainingCourse/{courseId}/status";
            var response = await _http.PutAsJsonAsync(relativeUrl, request);
            await EnsureSuccessAsync(response);
        }

        public async Task DeleteCourseAsync(long courseId)
        {
            var relativeUrl = $"api/TrainingCourse/{courseId}";
            var response = await _http.DeleteAsync(relativeUrl);
            await EnsureSuccessAsync(response);
        }

        /// <summary>
        /// A JSON null body yields an empty response object instead of null. A failure throws
        /// HttpRequestException rather than the message-bearing InvalidOperationException.
        /// </summary>
        public async Task<TrainingCourseProgressResponse> UpdateCourseProgressAsync(long courseId, TrainingCourseProgressUpdateRequest request)
        {
            var relativeUrl = $"api/TrainingCourse/{courseId}/progress";
            var response = await _http.PostAsJsonAsync(relativeUrl, request);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<TrainingCourseProgressResponse>()
                ?? new TrainingCourseProgressResponse();
        }

        public async Task PublishCourseAsync(long courseId)
        {
            var response = await _http.PostAsync($"api/TrainingCourse/{courseId}/publish", null);
            await EnsureSuccessAsync(response);
        }

        public async Task<TrainingCourseRatingResponse?> GetCourseRatingAsync(long courseId)
        {
            var response = await _http.GetAsync($"api/TrainingCourse/{courseId}/rating");
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;

            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<TrainingCourseRatingResponse>();
        }

        public async Task<TrainingCourseRatingResponse> RateCourseAsync(long courseId, TrainingCourseRatingRequest request)
        {
            var response = await _http.PostAsJsonAsync($"api/TrainingCourse/{courseId}/rating", request);
            await EnsureSuccessAsync(response);
            return await response.Content.ReadFromJsonAsync<TrainingCourseRatingResponse>()
                ?? new TrainingCourseRatingResponse();
        }

        /// <summary>
        /// Starting and submitting an attempt both post to routes keyed by course id and quiz id.
        /// Each falls back to an empty response object when the body is JSON null.
        /// </summary>
        public async Task<TrainingQuizAttemptStartResponse> StartQuizAttemptAsync(
            long courseId,
            long quizId,
            TrainingQuizAttemptStartRequest request)
        {
            var relativeUrl = $"api/TrainingCourse/{courseId}/quiz/{quizId}/start";
            var response = await _http.PostAsJsonAsync(relativeUrl, request);
            await EnsureSuccessAsync(response);

            return await response.Content.ReadFromJsonAsync<TrainingQuizAttemptStartResponse>()
                ?? new TrainingQuizAttemptStartResponse();
        }

        public async Task<TrainingQuizAttemptSubmitResponse> SubmitQuizAttemptAsync(
            long courseId,
            long quizId,
            TrainingQuizAttemptSubmitRequest request)
        {
            var relativeUrl = $"api/TrainingCourse/{courseId}/quiz/{quizId}/submit";
            var response = await _http.PostAsJsonAsync(relativeUrl, request);

            await EnsureSuccessAsync(response);
            return await response.Content.ReadFromJsonAsync<TrainingQuizAttemptSubmitResponse>()
                ?? new TrainingQuizAttemptSubmitResponse();
        }

        public async Task ResetQuizAttemptsAsync(long courseId)
        {
            var response = await _http.PostAsync($"api/TrainingCourse/{courseId}/quiz-attempts/reset", null);
            await EnsureSuccessAsync(response);
        }

        public async Task<List<TrainingCourseContinueWatchingResponse>> GetContinueWatchingCoursesAsync(int take = 12)
        {
            // Keeps the count within 1..50 before sending, so take 0 becomes 1 and take 100
            // becomes 50.
            var safeTake = Math.Clamp(take, 1, 50);
            var relativeUrl = $"api/TrainingCourse/continue-watching?take={safeTake}";
            var response = await _http.GetAsync(relativeUrl);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<List<TrainingCourseContinueWatchingResponse>>()
                ?? new List<TrainingCourseContinueWatchingResponse>();
        }

        /// <summary>
        /// Turns a failed response into InvalidOperationException. The body is read and passed to
        /// ExtractErrorMessage. If that yields nothing usable, the message falls back to the
        /// numeric status and reason phrase, such as "404 Not Found".
        /// </summary>
        private static async Task EnsureSuccessAsync(HttpResponseMessage response)
        {
            if (response.IsSuccessStatusCode)
                return;

            var body = await response.Content.ReadAsStringAsync();
            var message = ExtractErrorMessage(body);
            throw new InvalidOperationException(
                string.IsNullOrWhiteSpace(message)
                    ? $"{(int)response.StatusCode} {response.ReasonPhrase}"
                    : message);
        }

        /// <summary>
        /// Tries, in order, Message, message, details, the errors object and title, and returns the
        /// first string it finds. Non-object JSON, non-JSON text and objects with none of these
        /// fields come back as the raw body. Blank input gives null.
        /// </summary>
        private static string? ExtractErrorMessage(string? content)
        {
            if (string.IsNullOrWhiteSpace(content))
                return null;

            try
            {
                using var doc = JsonDocument.Parse(content);
                if (doc.RootElement.ValueKind != JsonValueKind.Object)
                    return content;

                // TryGetProperty matches names case-sensitively, so Message and message need
                // separate checks.
                if (doc.RootElement.TryGetProperty("Message", out var msgUpper) && msgUpper.ValueKind == JsonValueKind.String)
                    return msgUpper.GetString();
                if (doc.RootElement.TryGetProperty("message", out var msgLower) && msgLower.ValueKind == JsonValueKind.String)
                    return msgLower.GetString();
                if (doc.RootElement.TryGetProperty("details", out var details) && details.ValueKind == JsonValueKind.String)
                    return details.GetString();

                if (doc.RootElement.TryGetProperty("errors", out var errors) && errors.ValueKind == JsonValueKind.Object)
                {
                    // Flattens validation errors shaped as field to string array. For example,
                    // {"errors":{"Title":["Required"],"Slug":["Too long"]}} gives "Required Too
                    // long". Non-array entries and non-string or blank items are dropped. If none
                    // remain, the search moves on to title.
                    var items = errors.EnumerateObject()
                        .SelectMany(p => p.Value.ValueKind == JsonValueKind.Array
                            ? p.Value.EnumerateArray()
                                .Where(v => v.ValueKind == JsonValueKind.String)
                                .Select(v => v.GetString())
                            : Array.Empty<string?>())
                        .Where(m => !string.IsNullOrWhiteSpace(m))
                        .ToList();

                    if (items.Count > 0)
                        return string.Join(" ", items);
                }

                if (doc.RootElement.TryGetProperty("title", out var title) && title.ValueKind == JsonValueKind.String)
                    return title.GetString();
            }
            catch (JsonException)
            {
                return content;
            }

            return content;
        }

        /// <summary>
        /// Puts the request in a UTF-8 JSON part named payload, then adds heroImage and
        /// thumbnailImage file parts when they are present. It is generic so create and update
        /// requests share it. The caller disposes the returned form.
        /// </summary>
        private static MultipartFormDataContent BuildCourseFormContent<TRequest>(
            TRequest request,
            CourseImageUpload? heroImage,
            CourseImageUpload? thumbnailImage)
        {
            var form = new MultipartFormDataContent();
            var payload = JsonSerializer.Serialize(request, FormJsonOptions);
            form.Add(new StringContent(payload, System.Text.Encoding.UTF8, "application/json"), "payload");

            AddFile(form, "heroImage", heroImage);
            AddFile(form, "thumbnailImage", thumbnailImage);
            return form;
        }

        /// <summary>
        /// Sends one file as a multipart part named file and returns the Url from the JSON reply.
        /// The content type defaults to application/pdf when none is given. A failure status throws
        /// HttpRequestException, and a reply with no url throws InvalidOperationException.
        /// </summary>
        public async Task<string> UploadStepDocumentAsync(Stream fileStream, string fileName, string contentType)
        {
            using var form = new MultipartFormDataContent();
            var streamContent = new StreamContent(fileStream);
            streamContent.Headers.ContentType = MediaTypeHeaderValue.Parse(
                string.IsNullOrWhiteSpace(contentType) ? "application/pdf" : contentType);
            form.Add(streamContent, "file", fileName);

            var response = await _http.PostAsync("api/TrainingCourse/upload-document", form);
            response.EnsureSuccessStatusCode();

            var result = await response.Content.ReadFromJsonAsync<UploadDocumentResult>();

            return result?.Url
                ?? throw new InvalidOperationException("Upload response did not contain a URL.");
        }

        /// <summary>
        /// ReadFromJsonAsync uses web defaults, which match the lowercase url field to Url
        /// case-insensitively.
        /// </summary>
        private sealed record UploadDocumentResult(string? Url);

        private static void AddFile(MultipartFormDataContent form, string fieldName, CourseImageUpload? upload)
        {
            if (upload is null)
                return;

            // Rewinding lets a stream that has already been read be sent from its start. A
            // non-seekable stream is sent from its current position.
            if (upload.Content.CanSeek)
                upload.Content.Position = 0;

            var content = new StreamContent(upload.Content);
            // Falls back to application/octet-stream when the upload gives no content type. A
            // malformed value makes Parse throw FormatException.
            content.Headers.ContentType = MediaTypeHeaderValue.Parse(
                string.IsNullOrWhiteSpace(upload.ContentType) ? "application/octet-stream" : upload.ContentType);
            form.Add(content, fieldName, upload.FileName);
        }
    }
}
