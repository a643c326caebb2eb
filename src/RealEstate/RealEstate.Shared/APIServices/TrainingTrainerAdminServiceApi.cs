/*
 * Manages trainers over api/TrainingTrainer: it lists, reads, creates, updates and deletes them.
 * Create and update send a plain JSON body unless a photo or signature is supplied. In that case
 * they send a multipart form that BuildTrainerFormContent builds from a JSON payload part plus one
 * AddFile part per image. Apart from the list read, failures go through EnsureSuccessAsync, which
 * turns the server's error body into an InvalidOperationException message.
 */
using RealEstate.Shared.APIRequestModels.Training;
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Interfaces;
using RealEstate.Shared.APIServices.Models;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;

namespace RealEstate.Shared.APIServices
{
    public class TrainingTrainerAdminServiceApi : ITrainingTrainerAdminServiceApi
    {
        /// <summary>
        /// Web defaults write camelCase names, as the JSON-body overloads do, so the multipart
        /// payload has the same shape as the plain request body.
        /// </summary>
        private static readonly JsonSerializerOptions FormJsonOptions = new(JsonSerializerDefaults.Web);
        private readonly HttpClient _http;
        private const string BaseUrl = "api/TrainingTrainer";

        public TrainingTrainerAdminServiceApi(HttpClient http)
        {
            _http = http;
        }

        /// <summary>
        /// A JSON null body becomes an empty list. A failing status throws HttpRequestException
        /// here rather than InvalidOperationException.
        /// </summary>
        public async Task<List<TrainingTrainerAdminResponse>> GetTrainersAsync() =>
            await _http.GetFromJsonAsync<List<TrainingTrainerAdminResponse>>(BaseUrl) ?? new();

        public async Task<TrainingTrainerAdminResponse?> GetTrainerAsync(int trainerId)
        {
            var response = await _http.GetAsync($"{BaseUrl}/{trainerId}");
            // This is checked before EnsureSuccessAsync, so an unknown id yields null instead of
            // an exception.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            await EnsureSuccessAsync(response);
            return await response.Content.ReadFromJsonAsync<TrainingTrainerAdminResponse>();
        }

        public async Task<int> CreateTrainerAsync(
            CreateTrainingTrainerRequest request,
            CourseImageUpload? photo = null,
            CourseImageUpload? signature = null)
        {
            // With neither image the request goes as JSON to the base route. Supplying either
            // image switches to the multipart with-images route.
            if (photo is null && signature is null)
            {
                var response = await _http.PostAsJsonAsync(BaseUrl, request);
                await EnsureSuccessAsync(response);
                return await response.Content.ReadFromJsonAsync<int>();
            }

            // Disposing the form at method exit also disposes its StreamContent parts and the
            // upload streams they wrap.
            using var form = BuildTrainerFormContent(request, photo, signature);
            var uploadResponse = await _http.PostAsync($"{BaseUrl}/with-images", form);
            await EnsureSuccessAsync(uploadResponse);
            return await uploadResponse.Content.ReadFromJsonAsync<int>();
        }

        public async Task UpdateTrainerAsync(
            int trainerId,
            UpdateTrainingTrainerRequest request,
            CourseImageUpload? photo = null,
            CourseImageUpload? signature = null)
        {
            if (photo is null && signature is null)
            {
                await EnsureSuccessAsync(await _http.PutAsJsonAsync($"{BaseUrl}/{trainerId}", request));
                return;
            }

            using var form = BuildTrainerFormContent(request, photo, signature);
            await EnsureSuccessAsync(await _http.PutAsync($"{BaseUrl}/{trainerId}/with-images", form));
        }

        public async Task<TrainingTrainerDeleteResponse> DeleteTrainerAsync(int trainerId)
        {
            var response = await _http.DeleteAsync($"{BaseUrl}/{trainerId}");
            await EnsureSuccessAsync(response);
            // A JSON null body becomes a default-constructed response instead of null.
            return await response.Content.ReadFromJsonAsync<TrainingTrainerDeleteResponse>() ?? new TrainingTrainerDeleteResponse();
        }

        /// <summary>
        /// Example: a request with only a photo gives a form with a payload part and a photoImage
        /// part, and no signatureImage part because AddFile skips nulls.
        /// </summary>
        private static MultipartFormDataContent BuildTrainerFormContent<TRequest>(
            TRequest request,
            CourseImageUpload? photo,
            CourseImageUpload? signature)
        {
            var form = new MultipartFormDataContent();
            var payloadJson = JsonSerializer.Serialize(request, FormJsonOptions);
            form.Add(new StringContent(payloadJson, Encoding.UTF8, "application/json"), "payload");
            AddFile(form, "photoImage", photo);
            AddFile(form, "signatureImage", signature);
            return form;
        }

        private static void AddFile(MultipartFormDataContent form, string fieldName, CourseImageUpload? upload)
        {
            if (upload is null)
            {
                return;
            }

            // Seekable streams are rewound so a stream that was already read still sends the whole
            // file. A non-seekable stream is sent from its current position.
            if (upload.Content.CanSeek)
            {
                upload.Content.Position = 0;
            }

            var content = new StreamContent(upload.Content);
            // A blank content type falls back to application/octet-stream. A non-blank value that
            // is not a valid media type makes Parse throw FormatException.
            content.Headers.ContentType = MediaTypeHeaderValue.Parse(string.IsNullOrWhiteSpace(upload.ContentType)
                ? "application/octet-stream"
                : upload.ContentType);
            form.Add(content, fieldName, upload.FileName);
        }

        /// <summary>
        /// Example: a 500 response with an empty body yields no message, so the exception text
        /// becomes "500 Internal Server Error".
        /// </summary>
        private static async Task EnsureSuccessAsync(HttpResponseMessage response)
        {
            if (response.IsSuccessStatusCode)
            {
                return;
            }

            var content = await response.Content.ReadAsStringAsync();
            var message = ExtractErrorMessage(content);
            throw new InvalidOperationException(
                string.IsNullOrWhiteSpace(message)
                    ? $"{(int)response.StatusCode} {response.ReasonPhrase}"
                    : message);
        }

        /// <summary>
        /// Returns null only for a blank body. For a JSON object it returns the string property
        /// Message, then message, using case-sensitive lookup. Anything else returns the raw body,
        /// whether that is an object without either property, non-object JSON or unparseable text.
        /// So {"message":"Name required"} gives Name required, and a plain-text body is returned
        /// unchanged.
        /// </summary>
        private static string? ExtractErrorMessage(string? content)
        {
            if (string.IsNullOrWhiteSpace(content))
            {
                return null;
            }

            try
            {
                using var document = JsonDocument.Parse(content);
                if (document.RootElement.ValueKind != JsonValueKind.Object)
                {
                    return content;
                }

                if (document.RootElement.TryGetProperty("Message", out var upper) &&
                    upper.ValueKind == JsonValueKind.String)
                {
                    return upper.GetString();
                }

                if (document.RootElement.TryGetProperty("message", out var lower) &&
                    lower.ValueKind == JsonValueKind.String)
                {
                    return lower.GetString();
                }

                return content;
            }
            catch
            {
                return content;
            }
        }
    }
}
