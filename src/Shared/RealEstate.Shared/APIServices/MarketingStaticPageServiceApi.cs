/*
 * Manages a marketing template's static-page settings and files through the backend: reading and
 * patching a per-template config, listing pages, uploading one page per frame as multipart data,
 * deleting a page and reordering pages. Three private helpers build the shared paths from a
 * hyphenated template GUID, escaping the frame id for the single-page path. Non-2xx replies throw
 * HttpRequestException, except a 404 on the config read, which gives null. When the server returns
 * a JSON null body, the config update and the upload fall back to objects built from their inputs.
 */
using RealEstate.Shared.APIRequestModels.Marketing;
using RealEstate.Shared.APIResponseModels.Marketing;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices;

public class MarketingStaticPageServiceApi : IMarketingStaticPageServiceApi
{
    private readonly HttpClient _httpClient;

    public MarketingStaticPageServiceApi(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    private static string ConfigUrl(Guid templateId) =>
        $"api/Marketing/Templates/{templateId:D}/config";

    private static string StaticPagesUrl(Guid templateId) =>
        $"api/Marketing/Templates/{templateId:D}/static-pages";

    /// <summary>
    /// The frame id is escaped as one path segment, so characters such as ':' or '/' become %3A and
    /// %2F and cannot split the path.
    /// </summary>
    private static string StaticPageUrl(Guid templateId, string frameId) =>
        $"api/Marketing/Templates/{templateId:D}/static-pages/{Uri.EscapeDataString(frameId)}";

    public async Task<TemplateConfigResponse?> GetTemplateConfigAsync(
        Guid templateId, CancellationToken cancellationToken = default)
    {
        var response = await _httpClient.GetAsync(ConfigUrl(templateId), cancellationToken);
        // A missing config is reported as null rather than an exception; other failures throw on
        // the next line.
        if (response.StatusCode == System.Net.HttpStatusCode.NotFound) return null;
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<TemplateConfigResponse>(cancellationToken);
    }

    public async Task<TemplateConfigResponse> UpdateTemplateConfigAsync(
        Guid templateId,
        UpdateTemplateConfigRequest request,
        CancellationToken cancellationToken = default)
    {
        var response = await _httpClient.PatchAsJsonAsync(ConfigUrl(templateId), request, cancellationToken);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<TemplateConfigResponse>(cancellationToken)
               ?? new TemplateConfigResponse { TemplateId = templateId, UseStaticPages = request.UseStaticPages };
    }

    public async Task<IReadOnlyList<StaticPageResponse>> GetStaticPagesAsync(
        Guid templateId, CancellationToken cancellationToken = default)
    {
        var response = await _httpClient.GetAsync(StaticPagesUrl(templateId), cancellationToken);
        response.EnsureSuccessStatusCode();
        // Unlike the config read, a 404 here throws; a JSON null body gives an empty list.
        return await response.Content.ReadFromJsonAsync<List<StaticPageResponse>>(cancellationToken)
               ?? new List<StaticPageResponse>();
    }

    public async Task<StaticPageResponse> UploadStaticPageAsync(
        Guid templateId,
        string frameId,
        int sortOrder,
        Stream fileStream,
        string fileName,
        string contentType,
        CancellationToken cancellationToken = default)
    {
        using var content = new MultipartFormDataContent();
        content.Add(new StringContent(frameId), "frameId");
        content.Add(new StringContent(sortOrder.ToString()), "sortOrder");
        // The caller's stream is read from its current position when the request is sent, so it
        // must be positioned at the page data and stay readable until the call completes.
        var streamContent = new StreamContent(fileStream);
        streamContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(contentType);
        content.Add(streamContent, "file", fileName);

        var response = await _httpClient.PostAsync(StaticPagesUrl(templateId), content, cancellationToken);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<StaticPageResponse>(cancellationToken)
               ?? new StaticPageResponse { TemplateId = templateId, FrameId = frameId };
    }

    public async Task DeleteStaticPageAsync(
        Guid templateId, string frameId, CancellationToken cancellationToken = default)
    {
        var response = await _httpClient.DeleteAsync(StaticPageUrl(templateId, frameId), cancellationToken);
        // Any non-2xx reply throws, including a 404 for a page that is already gone.
        response.EnsureSuccessStatusCode();
    }

    public async Task UpdateStaticPageSortOrdersAsync(
        Guid templateId,
        UpdateStaticPageSortOrdersRequest request,
        CancellationToken cancellationToken = default)
    {
        // The sort-orders path is the list path with a suffix, and all new orders go in one PATCH
        // body.
        var response = await _httpClient.PatchAsJsonAsync(
            StaticPagesUrl(templateId) + "/sort-orders", request, cancellationToken);
        response.EnsureSuccessStatusCode();
    }
}
