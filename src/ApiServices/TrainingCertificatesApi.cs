/*
 * Wraps the api/TrainingCertificates HTTP endpoints: listing certificates, reading, uploading,
 * recoloring and removing the certificate template background, and downloading a certificate as
 * raw bytes. Every method uses the one injected HttpClient with relative paths, so that client
 * needs a BaseAddress. The two read methods let the library's HttpRequestException surface on
 * failure. The write and download methods go through EnsureSuccessAsync, which throws
 * InvalidOperationException carrying the server's response text. The class keeps no state between
 * calls besides the client, so calls may come in any order.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Interfaces;
using RealEstate.Shared.APIServices.Models;

namespace RealEstate.Shared.APIServices;

public class TrainingCertificatesApi : ITrainingCertificatesApi
{
    private readonly HttpClient _http;

    public TrainingCertificatesApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<List<TrainingCertificateListItemResponse>> GetCertificatesAsync(CancellationToken cancellationToken = default)
    {
        // A failure status makes GetFromJsonAsync throw. A body of JSON null becomes an empty
        // list.
        return await _http.GetFromJsonAsync<List<TrainingCertificateListItemResponse>>(
            "api/TrainingCertificates",
            cancellationToken) ?? [];
    }

    public async Task<TrainingCertificateTemplateResponse?> GetTemplateBackgroundAsync(CancellationToken cancellationToken = default)
    {
        var response = await _http.GetAsync("api/TrainingCertificates/template/background", cancellationToken);

        // A 404 is turned into null so that callers can treat a missing background as absent. It
        // has to be checked before EnsureSuccessStatusCode, which would throw for it.
        if (response.StatusCode == HttpStatusCode.NotFound)
        {
            return null;
        }

        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<TrainingCertificateTemplateResponse>(cancellationToken: cancellationToken);
    }

    public async Task<TrainingCertificateTemplateResponse> UploadTemplateBackgroundAsync(
        CourseImageUpload upload,
        string? textColor,
        string? backgroundColor,
        CancellationToken cancellationToken = default)
    {
        // Disposing the form disposes its parts, including the StreamContent that wraps
        // upload.Content, so the caller's stream is closed once this method returns.
        using var form = new MultipartFormDataContent();
        var fileContent = new StreamContent(upload.Content);
        // An empty or malformed ContentType throws here, before any request is sent.
        fileContent.Headers.ContentType = new MediaTypeHeaderValue(upload.ContentType);
        form.Add(fileContent, "file", upload.FileName);

        // Blank colors are left out of the form entirely rather than sent as empty fields.
        if (!string.IsNullOrWhiteSpace(textColor))
        {
            form.Add(new StringContent(textColor), "textColor");
        }

        if (!string.IsNullOrWhiteSpace(backgroundColor))
        {
            form.Add(new StringContent(backgroundColor), "backgroundColor");
        }

        var response = await _http.PostAsync("api/TrainingCertificates/template/background", form, cancellationToken);
        // This check runs before the body is read, so an error body becomes the exception message
        // instead of a failed JSON parse.
        await EnsureSuccessAsync(response);

        // A JSON null body yields a default response object, so this method never returns null.
        return await response.Content.ReadFromJsonAsync<TrainingCertificateTemplateResponse>(cancellationToken: cancellationToken)
               ?? new TrainingCertificateTemplateResponse();
    }

    public async Task RemoveTemplateBackgroundAsync(CancellationToken cancellationToken = default)
    {
        var response = await _http.DeleteAsync("api/TrainingCertificates/template/background", cancellationToken);
        await EnsureSuccessAsync(response);
    }

    public async Task<TrainingCertificateTemplateResponse> UpdateTemplateTextColorAsync(string textColor, CancellationToken cancellationToken = default)
    {
        // Unlike the upload, a null color is sent as an empty field rather than omitted.
        using var form = new MultipartFormDataContent
        {
            { new StringContent(textColor ?? string.Empty), "textColor" }
        };

        // This singular "color" route takes only textColor. UpdateTemplateColorsAsync uses the
        // plural "colors" route with both fields.
        var response = await _http.PutAsync("api/TrainingCertificates/template/background/color", form, cancellationToken);
        await EnsureSuccessAsync(response);

        return await response.Content.ReadFromJsonAsync<TrainingCertificateTemplateResponse>(cancellationToken: cancellationToken)
               ?? new TrainingCertificateTemplateResponse();
    }

    public async Task<TrainingCertificateTemplateResponse> UpdateTemplateColorsAsync(
        string textColor,
        string backgroundColor,
        CancellationToken cancellationToken = default)
    {
        using var form = new MultipartFormDataContent();
        form.Add(new StringContent(textColor ?? string.Empty), "textColor");
        form.Add(new StringContent(backgroundColor ?? string.Empty), "backgroundColor");

        var response = await _http.PutAsync("api/TrainingCertificates/template/background/colors", form, cancellationToken);
        await EnsureSuccessAsync(response);

        return await response.Content.ReadFromJsonAsync<TrainingCertificateTemplateResponse>(cancellationToken: cancellationToken)
               ?? new TrainingCertificateTemplateResponse();
    }

    public async Task<byte[]> DownloadCertificateAsync(long courseId, CancellationToken cancellationToken = default)
    {
        var endpoint = $"api/TrainingCertificates/{courseId}/download";
        var response = await _http.GetAsync(endpoint, cancellationToken);
        await EnsureSuccessAsync(response);
        // The whole file is buffered into memory as one array.
        return await response.Content.ReadAsByteArrayAsync(cancellationToken);
    }

    /// <summary>
    /// Example: a 400 with an empty body throws with the reason phrase "Bad Request". If the reason
    /// phrase is also null, the exception falls back to its default message.
    /// </summary>
    private static async Task EnsureSuccessAsync(HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode)
            return;

        var message = await response.Content.ReadAsStringAsync();
        throw new InvalidOperationException(string.IsNullOrWhiteSpace(message) ? response.ReasonPhrase : message);
    }
}
