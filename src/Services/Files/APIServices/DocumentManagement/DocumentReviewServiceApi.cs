/*
 * Client for a document's review step. GetReviewBundleAsync fetches the review data, and
 * SubmitReviewAsync posts the reviewer's request to the same route. The paths have no leading
 * slash, so they resolve against the HttpClient base address including any path segment it has.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.DocumentManagement.Actions;
using RealEstate.Shared.APIResponseModels.DocumentManagement;
using RealEstate.Shared.APIResponseModels.DocumentManagement.Actions;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class DocumentReviewServiceApi(HttpClient http) : IDocumentReviewServiceApi
{
    private readonly HttpClient _http = http;

    public async Task<DocumentReviewBundleResponse?> GetReviewBundleAsync(int documentId)
    {
        var response = await _http.GetAsync($"api/DocumentManagement/Documents/{documentId}/review");
        // Any non-success status yields null rather than an exception.
        if (!response.IsSuccessStatusCode) return null;
        return await response.Content.ReadFromJsonAsync<DocumentReviewBundleResponse>();
    }

    public async Task<DocumentReviewResultResponse?> SubmitReviewAsync(int documentId, DocumentReviewRequest request)
    {
        var response = await _http.PostAsJsonAsync($"api/DocumentManagement/Documents/{documentId}/review", request);
        if (!response.IsSuccessStatusCode)
        {
            var body = await response.Content.ReadAsStringAsync();
            // The server's body becomes the HttpRequestException message. The fixed Spanish text
            // is used only when that body is blank.
            throw new HttpRequestException(string.IsNullOrWhiteSpace(body) ? "Error al guardar la revisión." : body);
        }
        return await response.Content.ReadFromJsonAsync<DocumentReviewResultResponse>();
    }
}
