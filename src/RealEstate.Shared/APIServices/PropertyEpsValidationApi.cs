/*
 * Uploads a document as multipart form data to the server's EPS validation endpoint and returns
 * the parsed verdict. The content type of the part is chosen from the file extension, and a null
 * JSON response is replaced by a default.
 */
using System.IO;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using RealEstate.Shared.APIResponseModels.Property;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class PropertyEpsValidationApi : IPropertyEpsValidationApi
{
    private readonly HttpClient _http;

    public PropertyEpsValidationApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<PropertyEpsValidationResponse> ValidateAsync(
        Stream fileStream,
        string fileName,
        CancellationToken cancellationToken = default)
    {
        using var content = new MultipartFormDataContent();

        // StreamContent reads from the caller's stream, and disposing it here also disposes that
        // stream, so the stream cannot be reused after the call.
        using var streamContent = new StreamContent(fileStream);
        streamContent.Headers.ContentType = new MediaTypeHeaderValue(ResolveContentType(fileName));
        // The part is sent under the form field name "file" together with the original file name.
        content.Add(streamContent, "file", fileName);

        var response = await _http.PostAsync("/api/Property/ValidateEpsDocument", content, cancellationToken);
        response.EnsureSuccessStatusCode();

        // A null body yields IsEps true with IsPlatformValidated false.
        return await response.Content.ReadFromJsonAsync<PropertyEpsValidationResponse>(cancellationToken)
            ?? new PropertyEpsValidationResponse { IsEps = true, IsPlatformValidated = false };
    }

    /// <summary>
    /// Matching ignores case, so "SCAN.PDF" gives application/pdf, while an unknown or missing
    /// extension gives application/octet-stream.
    /// </summary>
    private static string ResolveContentType(string fileName) =>
        Path.GetExtension(fileName).ToLowerInvariant().TrimStart('.') switch
        {
            "pdf"        => "application/pdf",
            "jpg"        => "image/jpeg",
            "jpeg"       => "image/jpeg",
            "png"        => "image/png",
            _            => "application/octet-stream"
        };
}
