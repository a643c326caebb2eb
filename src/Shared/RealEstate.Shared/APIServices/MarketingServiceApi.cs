/*
 * Wraps the backend's marketing HTTP endpoints as typed async calls over one injected HttpClient.
 * Each method builds a relative URL, escaping any optional query values, and sends JSON or
 * multipart content. It then maps the status code to a result: 204 becomes an empty list or null,
 * 404 becomes null for single-item lookups, and other failures throw through
 * EnsureSuccessStatusCode. The render calls return the response body as raw bytes.
 * TrackDownloadAsync returns the id that the two snapshot methods take as downloadId, and those
 * three methods catch their own exceptions instead of throwing.
 */
using System.Net.Http;
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.Marketing;
using RealEstate.Shared.APIResponseModels.Marketing;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class MarketingServiceApi : IMarketingServiceApi
{
    /// <summary>
    /// Every request uses a relative path, so this client needs a BaseAddress or each call throws
    /// InvalidOperationException.
    /// </summary>
    private readonly HttpClient _http;

    public MarketingServiceApi(HttpClient http)
    {
        _http = http;
    }

    /// <summary>
    /// Posts the request as JSON and adds up to three optional query parameters. For example,
    /// contractNumber "A 1" with agentReviewId 7 gives
    /// "api/Marketing/ResolveTemplateVariables?contractNumber=A%201&amp;agentReviewId=7".
    /// </summary>
    public async Task<ResolveVariablesResult> ResolveTemplateVariablesAsync(
        ResolveVariablesRequest request,
        string? contractNumber = null,
        string? agentUserId = null,
        int? agentReviewId = null,
        CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(request);

        var url = "api/Marketing/ResolveTemplateVariables";
        var query = new List<string>();
        // Null or whitespace-only values are left out rather than sent as empty parameters.
        if (!string.IsNullOrWhiteSpace(contractNumber))
            query.Add($"contractNumber={Uri.EscapeDataString(contractNumber)}");
        if (!string.IsNullOrWhiteSpace(agentUserId))
            query.Add($"agentUserId={Uri.EscapeDataString(agentUserId)}");
        if (agentReviewId.HasValue)
            query.Add($"agentReviewId={agentReviewId.Value}");
        // The "?" is added only when at least one parameter remains, so the bare path is used when
        // there are none.
        if (query.Count > 0) url += "?" + string.Join("&", query);

        using var response = await _http.PostAsJsonAsync(url, request, cancellationToken);
        response.EnsureSuccessStatusCode();
        // If the body deserializes to null, InvalidOperationException is thrown, so callers never
        // receive a null result.
        return await response.Content.ReadFromJsonAsync<ResolveVariablesResult>(cancellationToken)
               ?? throw new InvalidOperationException("Marketing resolve variables response payload was empty.");
    }

    /// <summary>
    /// Fetches review summaries, filtered by agent user id only when one is given.
    /// </summary>
    public async Task<IReadOnlyList<MarketingAgentReviewSummaryResponse>> GetAgentReviewsAsync(
        string? agentUserId = null,
        CancellationToken cancellationToken = default)
    {
        var url = "api/Marketing/AgentReviews";
        if (!string.IsNullOrWhiteSpace(agentUserId))
            url += "?agentUserId=" + Uri.EscapeDataString(agentUserId);
        using var response = await _http.GetAsync(url, cancellationToken);
        // 204 counts as a success status, so it must be checked before EnsureSuccessStatusCode; it
        // has no body to parse.
        if (response.StatusCode is System.Net.HttpStatusCode.NoContent)
            return Array.Empty<MarketingAgentReviewSummaryResponse>();
        response.EnsureSuccessStatusCode();
        // A JSON null body becomes an empty list, so the result is never null.
        return await response.Content.ReadFromJsonAsync<List<MarketingAgentReviewSummaryResponse>>(cancellationToken)
               ?? new List<MarketingAgentReviewSummaryResponse>();
    }

    public async Task<MarketingAgentReviewDetailResponse?> GetAgentReviewAsync(
        int agentReviewId,
        string? agentUserId = null,
        CancellationToken cancellationToken = default)
    {
        // Ids of zero or less are rejected before any request is sent.
        if (agentReviewId <= 0)
            throw new ArgumentOutOfRangeException(nameof(agentReviewId));

        var url = $"api/Marketing/AgentReviews/{agentReviewId}";
        if (!string.IsNullOrWhiteSpace(agentUserId))
            url += "?agentUserId=" + Uri.EscapeDataString(agentUserId);
        using var response = await _http.GetAsync(url, cancellationToken);
        // Both 204 and 404 mean no review and return null. The check runs first because
        // EnsureSuccessStatusCode would throw on 404.
        if (response.StatusCode is System.Net.HttpStatusCode.NoContent or System.Net.HttpStatusCode.NotFound)
            return null;
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<MarketingAgentReviewDetailResponse>(cancellationToken);
    }

    /// <summary>
    /// Posts the preview request. A missing preview (204 or 404) returns null instead of throwing.
    /// </summary>
    public async Task<MyQrPreviewResponse?> GetMyQrPreviewAsync(MyQrPreviewRequest request, CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(request);
        using var response = await _http.PostAsJsonAsync("api/Marketing/MyQrPreview", request, cancellationToken);
        if (response.StatusCode is System.Net.HttpStatusCode.NoContent or System.Net.HttpStatusCode.NotFound)
            return null;
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<MyQrPreviewResponse>(cancellationToken);
    }

    /// <summary>
    /// Follows the same empty-result rules as GetAgentReviewsAsync: 204 or a null body gives an
    /// empty list.
    /// </summary>
    public async Task<IReadOnlyList<MarketingTemplatePipelineStepResponse>> GetTemplatePipelineStepsAsync(CancellationToken cancellationToken = default)
    {
        using var response = await _http.GetAsync("api/Marketing/Templates/pipeline-steps", cancellationToken);
        if (response.StatusCode is System.Net.HttpStatusCode.NoContent)
            return Array.Empty<MarketingTemplatePipelineStepResponse>();
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<List<MarketingTemplatePipelineStepResponse>>(cancellationToken)
               ?? new List<MarketingTemplatePipelineStepResponse>();
    }

    public async Task<MarketingTemplatePipelineStepResponse?> GetTemplatePipelineStepAsync(
        Guid templateId,
        CancellationToken cancellationToken = default)
    {
        // The "D" format writes the id hyphenated without braces. The get, set and remove methods
        // all use this same path.
        var url = $"api/Marketing/Templates/{templateId:D}/pipeline-step";
        using var response = await _http.GetAsync(url, cancellationToken);
        if (response.StatusCode is System.Net.HttpStatusCode.NoContent or System.Net.HttpStatusCode.NotFound)
            return null;
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<MarketingTemplatePipelineStepResponse>(cancellationToken);
    }

    /// <summary>
    /// Replaces the template's step with a PUT. A null body throws, which keeps the return type
    /// non-nullable.
    /// </summary>
    public async Task<MarketingTemplatePipelineStepResponse> SetTemplatePipelineStepAsync(
        Guid templateId,
        SetMarketingTemplatePipelineStepRequest request,
        CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(request);
        var url = $"api/Marketing/Templates/{templateId:D}/pipeline-step";
        using var response = await _http.PutAsJsonAsync(url, request, cancellationToken);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<MarketingTemplatePipelineStepResponse>(cancellationToken)
               ?? throw new InvalidOperationException("Pipeline step response payload was empty.");
    }

    public async Task RemoveTemplatePipelineStepAsync(Guid templateId, CancellationToken cancellationToken = default)
    {
        var url = $"api/Marketing/Templates/{templateId:D}/pipeline-step";
        using var response = await _http.DeleteAsync(url, cancellationToken);
        // 404 is treated as already removed, so removing twice does not throw.
        if (response.StatusCode is System.Net.HttpStatusCode.NotFound)
            return;
        response.EnsureSuccessStatusCode();
    }

    /// <summary>
    /// Renders a template's artboards into a single PDF via the backend.
    /// Returns the raw PDF bytes.
    /// </summary>
    public async Task<byte[]> RenderMergedPdfAsync(Guid templateId, RenderMergedPdfRequest request, CancellationToken cancellationToken = default)
    {
        // Non-success statuses throw before any bytes are read. On success, the whole body is
        // buffered into one array.
        var url = $"api/Marketing/Templates/{templateId:D}/render-merged-pdf";
        using var response = await _http.PostAsJsonAsync(url, request, cancellationToken);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsByteArrayAsync(cancellationToken);
    }

    /// <summary>
    /// Renders a template's artboards to a single PNG via the backend.
    /// Returns the raw PNG bytes.
    /// </summary>
    public async Task<byte[]> RenderMergedPngAsync(Guid templateId, RenderMergedPdfRequest request, CancellationToken cancellationToken = default)
    {
        // Takes the same request type as the PDF call; only the endpoint differs.
        var url = $"api/Marketing/Templates/{templateId:D}/render-merged-png";
        using var response = await _http.PostAsJsonAsync(url, request, cancellationToken);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsByteArrayAsync(cancellationToken);
    }

    /// <summary>
    /// Returns a map of TemplateId → page count of static pages.
    /// Returns an empty dictionary when the response body is empty.
    /// </summary>
    public async Task<Dictionary<Guid, int>> GetStaticPageCountsAsync(CancellationToken cancellationToken = default)
    {
        const string url = "api/Marketing/static-page-counts";
        using var response = await _http.GetAsync(url, cancellationToken);
        response.EnsureSuccessStatusCode();
        // Dictionary keys are parsed as Guids from the JSON object's property names, and a null
        // body gives an empty dictionary.
        return await response.Content.ReadFromJsonAsync<Dictionary<Guid, int>>(cancellationToken)
               ?? new Dictionary<Guid, int>();
    }

    /// <summary>
    /// Records a download with the backend and returns its id.
    /// Swallows all exceptions so the caller's download flow is never interrupted.
    /// </summary>
    public async Task<int?> TrackDownloadAsync(int contractPropertyId, Guid? templateId = null, string? templateName = null, string? format = null)
    {
        // Network errors, non-success statuses and unreadable JSON all end as null. A null id
        // means the download was not recorded and there is no id for the snapshot calls.
        try
        {
            // The anonymous object is serialized with the web defaults of PostAsJsonAsync, so its
            // property names go out camelCased. This call takes no cancellation token.
            var res = await _http.PostAsJsonAsync("api/Marketing/TrackDownload",
                new { ContractPropertyId = contractPropertyId, TemplateId = templateId, TemplateName = templateName, Format = format });
            if (!res.IsSuccessStatusCode) return null;
            var body = await res.Content.ReadFromJsonAsync<TrackDownloadResponse>();
            return body?.Id;
        }
        catch { return null; }
    }

    /// <summary>
    /// Only Id is read from the response; any other fields in the body are ignored.
    /// </summary>
    private class TrackDownloadResponse { public int Id { get; set; } }

    /// <summary>
    /// Uploads generated output bytes (ZIP or PNG) to the backend for the given download.
    /// Swallows all exceptions.
    /// </summary>
    public async Task UploadDownloadSnapshotAsync(int downloadId, byte[] bytes, string fileName, string format)
    {
        // Ids of zero or less and null or empty payloads return at once without a request.
        if (downloadId <= 0 || bytes is null || bytes.Length == 0) return;
        try
        {
            using var form = new MultipartFormDataContent();
            using var byteContent = new ByteArrayContent(bytes);
            // Only "ZIP", compared case-insensitively, is labelled application/zip; any other
            // format string, for example "png", is labelled image/png.
            byteContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(
                format.Equals("ZIP", StringComparison.OrdinalIgnoreCase) ? "application/zip" : "image/png");
            // "File" and "Format" are the form field names posted to the endpoint, with fileName
            // given as the part's file name.
            form.Add(byteContent, "File", fileName);
            form.Add(new StringContent(format), "Format");
            // Only thrown exceptions are caught here; the response status is not inspected.
            await _http.PostAsync($"api/Marketing/UploadDownloadSnapshot/{downloadId}", form);
        }
        catch { /* non-critical */ }
    }

    /// <summary>
    /// Posts the render inputs for the given download as multipart form fields. Ids of zero or less
    /// are skipped, and any exception, including one from reading the request, is swallowed.
    /// </summary>
    public async Task RenderDownloadSnapshotAsync(int downloadId, RenderSnapshotRequest request)
    {
        if (downloadId <= 0) return;
        try
        {
            using var form = new MultipartFormDataContent();
            // The default Guid ToString gives the same hyphenated form as the "D" format used in
            // the URLs.
            form.Add(new StringContent(request.TemplateId.ToString()), "TemplateId");
            form.Add(new StringContent(request.FigmaFileKey), "FigmaFileKey");
            form.Add(new StringContent(request.FrameId), "FrameId");
            // The font family field is sent only when it has a non-blank value.
            if (!string.IsNullOrWhiteSpace(request.DefaultFontFamily))
                form.Add(new StringContent(request.DefaultFontFamily), "DefaultFontFamily");
            // Each Data entry is sent as a field named Data[key], for example "Price" becomes
            // "Data[Price]", with null values sent as empty strings.
            foreach (var kv in request.Data)
                form.Add(new StringContent(kv.Value ?? string.Empty), $"Data[{kv.Key}]");
            // As with the upload, the response status is not inspected here.
            await _http.PostAsync($"api/Marketing/RenderDownloadSnapshot/{downloadId}", form);
        }
        catch { }
    }
}
