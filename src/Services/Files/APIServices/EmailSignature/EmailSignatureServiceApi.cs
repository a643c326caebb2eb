/*
 * Admin client for email signatures. It loads and updates the shared template, lists the available
 * tokens, and previews, drafts, reads or applies a user's signature. The POST calls read the body
 * through SafeReadAsync before checking the status, so an error payload can supply the message.
 * HttpClient buffers response content by default, so the raw body can still be read afterwards.
 * Failures surface as ApplicationException, except the GET calls, which throw HttpRequestException
 * through GetFromJsonAsync.
 */
using System.Net.Http.Json;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Google;
using RealEstate.Shared.APIResponseModels.Google;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class EmailSignatureServiceApi(HttpClient http) : IEmailSignatureServiceApi
{
    private readonly HttpClient _http = http;

    public async Task<EmailSignatureApplyResponse> ApplyAsync(string userId)
    {
        var response = await _http.PostAsync($"/api/admin/users/{userId}/email-signature/apply", content: null);
        // The payload is read before the status check, but only the success path uses it.
        var payload = await SafeReadAsync<EmailSignatureApplyResponse>(response);

        if (!response.IsSuccessStatusCode)
        {
            var body = await response.Content.ReadAsStringAsync();
            var message = string.IsNullOrWhiteSpace(body) ? response.ReasonPhrase : body;
            throw new ApplicationException(message ?? "Email signature apply failed.");
        }

        return payload!;
    }

    public async Task<EmailSignatureTemplateResponse?> GetTemplateAsync()
    {
        return await _http.GetFromJsonAsync<EmailSignatureTemplateResponse>("/api/admin/email-signature/template");
    }

    public async Task<EmailSignatureTemplateResponse?> UpdateTemplateAsync(UpdateEmailSignatureTemplateRequest request)
    {
        // On failure the body is parsed as a validation error. For example, Errors ["Missing
        // footer"] and UnsupportedTokens ["X"] produce the message "Missing footer; Unsupported
        // token: X".
        var response = await _http.PutAsJsonAsync("/api/admin/email-signature/template", request);
        if (response.IsSuccessStatusCode)
            return await response.Content.ReadFromJsonAsync<EmailSignatureTemplateResponse>();

        var body = await response.Content.ReadAsStringAsync();
        try
        {
            // Case-insensitive matching lets camelCase server properties bind to these PascalCase
            // members.
            var error = JsonSerializer.Deserialize<EmailSignatureTemplateValidationError>(
                body,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true })
                ?? new EmailSignatureTemplateValidationError();

            var lines = new List<string>();
            if (error.Errors?.Count > 0) lines.AddRange(error.Errors);
            if (error.UnsupportedTokens?.Count > 0)
                lines.AddRange(error.UnsupportedTokens.Select(t => $"Unsupported token: {t}"));
            if (lines.Count > 0)
                throw new ApplicationException(string.Join("; ", lines));
        }
        catch (JsonException)
        {
            // Fall through to generic exception.
        }

        // This point is reached only on a non-success status with no extracted messages, so
        // EnsureSuccessStatusCode always throws here and the null return is never reached.
        response.EnsureSuccessStatusCode();
        return null;
    }

    public async Task<EmailSignatureTokensResponse?> GetTokensAsync()
    {
        return await _http.GetFromJsonAsync<EmailSignatureTokensResponse>("/api/admin/email-signature/tokens");
    }

    public async Task<EmailSignaturePreviewResponse?> PreviewAsync(string userId)
    {
        var response = await _http.PostAsync($"/api/admin/users/{userId}/email-signature/preview", content: null);
        var payload = await SafeReadAsync<EmailSignaturePreviewResponse>(response);

        if (!response.IsSuccessStatusCode)
        {
            var body = await response.Content.ReadAsStringAsync();
            // The message is chosen in this order: ErrorMessage, then the missing fields joined
            // with ", " (for example "Phone, Title"), then the raw body, then the reason phrase.
            var message = payload?.ErrorMessage
                         ?? (payload?.MissingFields?.Count > 0 ? string.Join(", ", payload.MissingFields) : null)
                         ?? (string.IsNullOrWhiteSpace(body) ? response.ReasonPhrase : body);
            throw new ApplicationException(message ?? "Email signature preview failed.");
        }

        return payload;
    }

    public async Task<EmailSignatureCurrentResponse?> GetCurrentSignatureAsync(string userId)
    {
        return await _http.GetFromJsonAsync<EmailSignatureCurrentResponse>(
            $"/api/admin/users/{userId}/email-signature/current");
    }

    /// <summary>
    /// Same flow as PreviewAsync, except that the unsaved draft is sent as a JSON body.
    /// </summary>
    public async Task<EmailSignaturePreviewResponse?> PreviewDraftAsync(string userId, PreviewEmailSignatureDraftRequest request)
    {
        var response = await _http.PostAsJsonAsync(
            $"/api/admin/users/{userId}/email-signature/preview-draft", request);
        var payload = await SafeReadAsync<EmailSignaturePreviewResponse>(response);

        if (!response.IsSuccessStatusCode)
        {
            var body = await response.Content.ReadAsStringAsync();
            var message = payload?.ErrorMessage
                         ?? (payload?.MissingFields?.Count > 0 ? string.Join(", ", payload.MissingFields) : null)
                         ?? (string.IsNullOrWhiteSpace(body) ? response.ReasonPhrase : body);
            throw new ApplicationException(message ?? "Email signature preview failed.");
        }

        return payload;
    }

    /// <summary>
    /// Catches every exception from deserializing, including an empty body, non-JSON text or the
    /// wrong shape, and returns null, so callers can fall back to the raw body.
    /// </summary>
    private static async Task<T?> SafeReadAsync<T>(HttpResponseMessage response) where T : class
    {
        try { return await response.Content.ReadFromJsonAsync<T>(); }
        catch { return null; }
    }

    /// <summary>
    /// Shape of the template update error body. Both lists may be absent, and the null checks above
    /// allow for that.
    /// </summary>
    private class EmailSignatureTemplateValidationError
    {
        public List<string>? Errors { get; set; }
        public List<string>? UnsupportedTokens { get; set; }
    }
}
