/*
 * Wraps the development admin HTTP API in typed calls. Each method sends JSON, or a multipart
 * spreadsheet for the import, to a relative route on the injected HttpClient and reads the JSON
 * reply back. Failures are reported in three ways. Create and update of developments and
 * typologies, parking, unit generation and contract generation go through ThrowIfErrorAsync, which
 * passes on the server's "message" text. Deletes, unit update, bulk and reorder calls use
 * EnsureSuccessStatusCode, which drops the body. The import builds its own exception that carries
 * the status code. Most list calls turn a JSON null body into an empty list.
 */
using RealEstate.Shared.APIRequestModels.Development;
using RealEstate.Shared.APIResponseModels.Development;
using RealEstate.Shared.APIServices.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace RealEstate.Shared.APIServices;

public class DevelopmentAdminServiceApi : IDevelopmentAdminServiceApi
{
    /// <summary>
    /// The only shared state. The routes are relative, so the client needs a BaseAddress.
    /// </summary>
    private readonly HttpClient _http;

    public DevelopmentAdminServiceApi(HttpClient http) => _http = http;

    // ── Development CRUD ──────────────────────────────────────────────────────

    public async Task<List<DevelopmentAdminListResponse>> GetAdminListAsync()
        => await _http.GetFromJsonAsync<List<DevelopmentAdminListResponse>>("api/development/admin") ?? new();

    /// <summary>
    /// GetFromJsonAsync throws on a non-success status. Null comes back only when the body is
    /// literally JSON null.
    /// </summary>
    public async Task<DevelopmentAdminDetailResponse?> GetAdminByIdAsync(int id)
        => await _http.GetFromJsonAsync<DevelopmentAdminDetailResponse>($"api/development/admin/{id}");

    public async Task<DevelopmentAdminDetailResponse> CreateAsync(CreateDevelopmentRequest request)
    {
        var response = await _http.PostAsJsonAsync("api/development", request);
        await ThrowIfErrorAsync(response);
        // The null-forgiving operator only silences the compiler, so a JSON null body still
        // returns null to the caller.
        return (await response.Content.ReadFromJsonAsync<DevelopmentAdminDetailResponse>())!;
    }

    public async Task<DevelopmentAdminDetailResponse> UpdateAsync(int id, UpdateDevelopmentRequest request)
    {
        var response = await _http.PutAsJsonAsync($"api/development/{id}", request);
        await ThrowIfErrorAsync(response);
        return (await response.Content.ReadFromJsonAsync<DevelopmentAdminDetailResponse>())!;
    }

    /// <summary>
    /// Turns a failed response into an HttpRequestException with the most useful text available.
    /// For example, the body {"message":"Name required"} gives "Name required". A body with no
    /// "message" property gives the raw body, and an empty or whitespace body gives the reason
    /// phrase, such as "Bad Request". On success it returns without reading the content, so the
    /// caller can still deserialize it.
    /// </summary>
    private static async Task ThrowIfErrorAsync(HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode) return;

        var json = await response.Content.ReadAsStringAsync();
        try
        {
            var doc = JsonDocument.Parse(json);
            // The exception thrown here is an HttpRequestException rather than a JsonException, so
            // the catch below does not swallow it.
            if (doc.RootElement.TryGetProperty("message", out var msg))
                throw new HttpRequestException(msg.GetString());
        }
        catch (JsonException) { /* não é JSON válido, ignorar */ }

        // Reached when the body is not valid JSON or has no "message" property.
        throw new HttpRequestException(string.IsNullOrWhiteSpace(json) ? response.ReasonPhrase : json);
    }

    public async Task DeleteAsync(int id)
    {
        var response = await _http.DeleteAsync($"api/development/{id}");
        // On failure this throws without the server's body text, unlike the calls that use
        // ThrowIfErrorAsync.
        response.EnsureSuccessStatusCode();
    }

    // ── Units ─────────────────────────────────────────────────────────────────

    public async Task<List<DevelopmentUnitAdminResponse>> GetUnitsAsync(int developmentId)
        => await _http.GetFromJsonAsync<List<DevelopmentUnitAdminResponse>>($"api/development/{developmentId}/units") ?? new();

    public async Task<DevelopmentUnitAdminResponse> UpdateUnitAsync(int unitId, UpdateDevelopmentUnitRequest request)
    {
        var response = await _http.PutAsJsonAsync($"api/development/units/{unitId}", request);
        response.EnsureSuccessStatusCode();
        // The operator here applies to the task, not to its result, so a JSON null body still
        // comes back as null.
        return await response.Content.ReadFromJsonAsync<DevelopmentUnitAdminResponse>()!;
    }

    public async Task DeleteUnitAsync(int unitId)
    {
        var response = await _http.DeleteAsync($"api/development/units/{unitId}");
        response.EnsureSuccessStatusCode();
    }

    /// <summary>
    /// The whole batch is sent in one POST, and any non-success status throws before the result is
    /// read.
    /// </summary>
    public async Task<BulkCreateUnitsResult> BulkCreateUnitsAsync(int developmentId, BulkCreateUnitsRequest request)
    {
        var response = await _http.PostAsJsonAsync($"api/development/{developmentId}/units/bulk", request);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<BulkCreateUnitsResult>()!;
    }

    public async Task<List<DevelopmentUnitAdminResponse>> BulkUpdateUnitsAsync(BulkUpdateDevelopmentUnitsRequest request)
    {
        var response = await _http.PutAsJsonAsync("api/development/units/bulk", request);
        response.EnsureSuccessStatusCode();
        // A JSON null body becomes an empty list rather than null.
        return await response.Content.ReadFromJsonAsync<List<DevelopmentUnitAdminResponse>>() ?? new();
    }

    /// <summary>
    /// Uploads a spreadsheet for a preview only; the method just reads back an
    /// ImportIdealistaPreviewResponse. The part is named "file" and labelled as an .xlsx file, and
    /// the endpoint receives it under that field name. Disposing the form at the end also disposes
    /// the StreamContent, and with it the caller's stream.
    /// </summary>
    public async Task<ImportIdealistaPreviewResponse> ImportIdealistaPreviewAsync(int developmentId, Stream fileStream, string fileName)
    {
        using var form = new MultipartFormDataContent();
        var content = new StreamContent(fileStream);
        content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(
            "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
        form.Add(content, "file", fileName);

        var response = await _http.PostAsync($"api/development/{developmentId}/units/import-idealista", form);

        if (!response.IsSuccessStatusCode)
        {
            var body = await response.Content.ReadAsStringAsync();
            // The status code is kept on the exception so that callers can tell, for example, a
            // 400 from a 404.
            throw new HttpRequestException(
                string.IsNullOrWhiteSpace(body) ? response.ReasonPhrase : body,
                null,
                response.StatusCode);
        }

        // A JSON null body becomes an empty preview object, so callers never receive null.
        return await response.Content.ReadFromJsonAsync<ImportIdealistaPreviewResponse>()
               ?? new ImportIdealistaPreviewResponse();
    }

    public async Task ReorderUnitsAsync(int developmentId, ReorderUnitsRequest request)
    {
        // This sends only the ordering request, and nothing is read back from the response.
        var response = await _http.PutAsJsonAsync($"api/development/{developmentId}/units/reorder", request);
        response.EnsureSuccessStatusCode();
    }

    // ── Typologies ────────────────────────────────────────────────────────────

    public async Task<List<DevelopmentTypologyResponse>> GetTypologiesAsync(int developmentId)
        => await _http.GetFromJsonAsync<List<DevelopmentTypologyResponse>>($"api/development/{developmentId}/typologies") ?? new();

    public async Task<DevelopmentTypologyResponse> CreateTypologyAsync(int developmentId, CreateDevelopmentTypologyRequest request)
    {
        var response = await _http.PostAsJsonAsync($"api/development/{developmentId}/typologies", request);
        await ThrowIfErrorAsync(response);
        return await response.Content.ReadFromJsonAsync<DevelopmentTypologyResponse>()!;
    }

    public async Task<DevelopmentTypologyResponse> UpdateTypologyAsync(int typologyId, UpdateDevelopmentTypologyRequest request)
    {
        var response = await _http.PutAsJsonAsync($"api/development/typologies/{typologyId}", request);
        await ThrowIfErrorAsync(response);
        return await response.Content.ReadFromJsonAsync<DevelopmentTypologyResponse>()!;
    }

    public async Task DeleteTypologyAsync(int typologyId)
    {
        var response = await _http.DeleteAsync($"api/development/typologies/{typologyId}");
        response.EnsureSuccessStatusCode();
    }

    /// <summary>
    /// Only success is checked. Any response body is ignored.
    /// </summary>
    public async Task UpdateParkingAsync(int developmentId, UpdateDevelopmentParkingRequest request)
    {
        var response = await _http.PutAsJsonAsync($"api/development/{developmentId}/parking", request);
        await ThrowIfErrorAsync(response);
    }

    /// <summary>
    /// The route needs both ids, so the typology is addressed within its development. Failures
    /// carry the server's message.
    /// </summary>
    public async Task<List<DevelopmentUnitAdminResponse>> GenerateUnitsFromTypologyAsync(
        int developmentId, int typologyId, GenerateUnitsFromTypologyRequest request)
    {
        var response = await _http.PostAsJsonAsync(
            $"api/development/{developmentId}/typologies/{typologyId}/generate-units", request);
        await ThrowIfErrorAsync(response);
        return await response.Content.ReadFromJsonAsync<List<DevelopmentUnitAdminResponse>>() ?? new();
    }

    /// <summary>
    /// Reuses the full admin list and filters it in the client. For example, [Beta published, Alpha
    /// unpublished, Aurora published] gives [Aurora, Beta]: the unpublished entry is dropped and
    /// the rest are sorted by name. A null list gives an empty one.
    /// </summary>
    public async Task<List<DevelopmentAdminListResponse>> GetPublishedListForDropdownAsync()
    {
        var all = await _http.GetFromJsonAsync<List<DevelopmentAdminListResponse>>("api/development/admin");
        return all?.Where(d => d.IsPublished).OrderBy(d => d.Name).ToList() ?? new List<DevelopmentAdminListResponse>();
    }

    /// <summary>
    /// Failures surface the server's message. A JSON null body becomes an empty
    /// GenerateContractsResponse.
    /// </summary>
    public async Task<GenerateContractsResponse> GenerateContractsAsync(int developmentId, GenerateContractsRequest request)
    {
        var response = await _http.PostAsJsonAsync(
            $"api/development/{developmentId}/units/generate-contracts", request);
        await ThrowIfErrorAsync(response);
        return await response.Content.ReadFromJsonAsync<GenerateContractsResponse>() ?? new GenerateContractsResponse();
    }

    // ── Summary cards ─────────────────────────────────────────────────────────

    public async Task<List<DevelopmentSummaryCard>> GetSummaryCardsAsync()
        => await _http.GetFromJsonAsync<List<DevelopmentSummaryCard>>("api/development/summary-cards") ?? new();
}
