/*
 * Typed HTTP client for the document management endpoints. It uploads one file, or a named set of
 * files, as multipart form data and returns the id the server assigns. It also lists documents,
 * either all at once or paged with filters, reads a document's status, SAS URL and extracted data,
 * loads the property combo list, and deletes documents. The only shared state is the injected
 * HttpClient. The leading-slash paths resolve from the root of its base address. Failures are
 * handled per call: uploads and delete throw, per-document lookups return null, and list calls
 * throw through GetFromJsonAsync.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using RealEstate.Shared.APIResponseModels.DocumentManagement;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class DocumentManagementServiceApi(HttpClient http) : IDocumentManagementServiceApi
{
    private readonly HttpClient _http = http;

    /// <summary>
    /// Sends the stream as the form field "file" and reads back the new id. A non-success status
    /// throws HttpRequestException. Disposing the StreamContent at the end also disposes the
    /// caller's stream, so the caller cannot reuse it afterwards.
    /// </summary>
    public async Task<int> UploadDocumentAsync(Stream fileStream, string fileName, string contentType, CancellationToken cancellationToken = default)
    {
        using var content = new MultipartFormDataContent();
        using var fileContent = new StreamContent(fileStream);
        fileContent.Headers.ContentType = new MediaTypeHeaderValue(contentType);
        content.Add(fileContent, "file", fileName);

        var response = await _http.PostAsync("/api/DocumentManagement/Upload", content, cancellationToken);
        response.EnsureSuccessStatusCode();

        var result = await response.Content.ReadFromJsonAsync<DocumentUploadResponse>(cancellationToken);
        // If the body deserializes to null, the call throws instead of returning, so callers get
        // either an id or an exception.
        return result?.DocumentId ?? throw new InvalidOperationException("Upload did not return a DocumentId.");
    }

    /// <summary>
    /// Posts one "name" text field plus every file under the repeated field "files", and receives a
    /// single id for the whole set. An empty list sends only the name, and the server's reply
    /// decides the outcome.
    /// </summary>
    public async Task<int> UploadComposedDocumentAsync(string name, IList<(Stream fileStream, string fileName, string contentType)> files, CancellationToken cancellationToken = default)
    {
        using var content = new MultipartFormDataContent();
        content.Add(new StringContent(name), "name");

        // The parts are tracked here so the finally block disposes them even when the loop or the
        // post throws part-way through.
        var disposables = new List<StreamContent>();
        try
        {
            foreach (var (stream, fileName, contentType) in files)
            {
                var fileContent = new StreamContent(stream);
                fileContent.Headers.ContentType = new MediaTypeHeaderValue(contentType);
                disposables.Add(fileContent);
                content.Add(fileContent, "files", fileName);
            }

            var response = await _http.PostAsync("/api/DocumentManagement/UploadComposed", content, cancellationToken);
            // Unlike UploadDocumentAsync, a failure throws InvalidOperationException carrying the
            // server's body. The reason phrase is used when the body is blank, so validation text
            // reaches the caller.
            if (!response.IsSuccessStatusCode)
            {
                var body = await response.Content.ReadAsStringAsync(cancellationToken);
                throw new InvalidOperationException(string.IsNullOrWhiteSpace(body) ? response.ReasonPhrase : body);
            }

            var result = await response.Content.ReadFromJsonAsync<DocumentUploadResponse>(cancellationToken);
            return result?.DocumentId ?? throw new InvalidOperationException("UploadComposed did not return a DocumentId.");
        }
        finally
        {
            foreach (var d in disposables) d.Dispose();
        }
    }

    /// <summary>
    /// GetFromJsonAsync throws HttpRequestException on a non-success status. A JSON null body
    /// becomes an empty list.
    /// </summary>
    public async Task<List<DocumentListItemResponse>> GetDocumentsAsync(CancellationToken cancellationToken = default)
    {
        var result = await _http.GetFromJsonAsync<List<DocumentListItemResponse>>("/api/DocumentManagement/Documents", cancellationToken);
        return result ?? [];
    }

    public async Task<DocumentListPagedResponse> GetDocumentsPagedAsync(int page = 1, int pageSize = 20, int? statusId = null, int? typeId = null, string? fileName = null, CancellationToken cancellationToken = default)
    {
        // Each filter is appended only when supplied. For example, page 2, pageSize 20, statusId 3
        // and fileName "a b.pdf" give "...paged?page=2&pageSize=20&statusId=3&fileName=a%20b.pdf".
        // Page and size are not range-checked here.
        var url = $"/api/DocumentManagement/Documents/paged?page={page}&pageSize={pageSize}";
        if (statusId.HasValue)
            url += $"&statusId={statusId.Value}";
        if (typeId.HasValue)
            url += $"&typeId={typeId.Value}";
        if (!string.IsNullOrWhiteSpace(fileName))
            url += $"&fileName={Uri.EscapeDataString(fileName)}";

        var result = await _http.GetFromJsonAsync<DocumentListPagedResponse>(url, cancellationToken);
        // A null body yields a default-constructed response rather than null.
        return result ?? new DocumentListPagedResponse();
    }

    public async Task<DocumentStatusResponse?> GetDocumentStatusAsync(int documentId, CancellationToken cancellationToken = default)
    {
        var response = await _http.GetAsync($"/api/DocumentManagement/Documents/{documentId}/status", cancellationToken);
        // Every non-success status, 404 included, maps to null, so callers cannot tell a missing
        // document from a server error.
        if (!response.IsSuccessStatusCode) return null;
        return await response.Content.ReadFromJsonAsync<DocumentStatusResponse>(cancellationToken);
    }

    public async Task<string?> GetDocumentSasUrlAsync(int documentId, CancellationToken cancellationToken = default)
    {
        var response = await _http.GetAsync($"/api/DocumentManagement/Documents/{documentId}/url", cancellationToken);
        if (!response.IsSuccessStatusCode) return null;
        var result = await response.Content.ReadFromJsonAsync<DocumentSasUrlResponse>(cancellationToken);
        // Only the URL string is returned. It is null on failure or when the body deserializes to
        // null.
        return result?.Url;
    }

    public async Task<DocumentExtractedDataResponse?> GetDocumentExtractedDataAsync(int documentId, CancellationToken cancellationToken = default)
    {
        var response = await _http.GetAsync($"/api/DocumentManagement/Documents/{documentId}/extracted-data", cancellationToken);
        if (!response.IsSuccessStatusCode) return null;
        return await response.Content.ReadFromJsonAsync<DocumentExtractedDataResponse>(cancellationToken);
    }

    public async Task<List<PropertyComboItemResponse>> GetPropertiesForEpsComboAsync(string? search = null, CancellationToken cancellationToken = default)
    {
        var url = "/api/DocumentManagement/Properties/combo";
        // A blank search omits the query string entirely. Otherwise the term is escaped, so "&" or
        // spaces cannot break the URL.
        if (!string.IsNullOrWhiteSpace(search))
            url += $"?search={Uri.EscapeDataString(search)}";
        var result = await _http.GetFromJsonAsync<List<PropertyComboItemResponse>>(url, cancellationToken);
        return result ?? [];
    }

    public async Task DeleteDocumentAsync(int documentId, CancellationToken cancellationToken = default)
    {
        var response = await _http.DeleteAsync($"/api/DocumentManagement/Documents/{documentId}", cancellationToken);
        // No body is read. Success is signalled only by the absence of an exception.
        response.EnsureSuccessStatusCode();
    }
}
