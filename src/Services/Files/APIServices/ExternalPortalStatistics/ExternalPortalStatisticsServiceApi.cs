/*
 * Uploads a portal statistics file as the multipart field "file" and returns the server's import
 * summary. A blank content type falls back to application/octet-stream. A failure throws
 * InvalidOperationException with the server's body or, when that is blank, the numeric status, for
 * example "Server returned 400.".
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using RealEstate.Shared.APIResponseModels.Connector.Statistics;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class ExternalPortalStatisticsServiceApi(HttpClient http) : IExternalPortalStatisticsServiceApi
{
    private readonly HttpClient _http = http;

    public async Task<ExternalPortalStatisticsImportResult?> ImportAsync(Stream fileStream, string fileName, string? contentType)
    {
        using var content = new MultipartFormDataContent();
        // Disposing this part also disposes the caller's stream once the import returns.
        using var fileContent = new StreamContent(fileStream);
        fileContent.Headers.ContentType = new MediaTypeHeaderValue(string.IsNullOrWhiteSpace(contentType)
            ? "application/octet-stream"
            : contentType);
        content.Add(fileContent, "file", fileName);

        var response = await _http.PostAsync("api/ExternalPortalStatistics/Import", content);
        if (!response.IsSuccessStatusCode)
        {
            var body = await response.Content.ReadAsStringAsync();
            throw new InvalidOperationException(string.IsNullOrWhiteSpace(body)
                ? $"Server returned {(int)response.StatusCode}."
                : body);
        }

        // Returns null when the success body is JSON null.
        return await response.Content.ReadFromJsonAsync<ExternalPortalStatisticsImportResult>();
    }
}
