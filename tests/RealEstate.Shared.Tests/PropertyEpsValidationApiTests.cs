/*
 * Checks the EPS document validation upload. The file goes out as a multipart post whose part
 * keeps the given file name. Its content type is chosen from the extension, falling back to a
 * generic binary type for unknown ones, and the JSON answer is read into the validation result. A
 * failing status throws HttpRequestException, while a literal null answer still yields a result.
 */
using System.Net;
using System.Text;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class PropertyEpsValidationApiTests
{
    [Fact]
    public async Task Validate_UploadsWithTypeFromExtensionAndReadsResult()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"isEps":true,"isPlatformValidated":true,"confidence":0.93,"reason":"signed"}""");
        var api = new PropertyEpsValidationApi(handler.Client());

        var result = await api.ValidateAsync(new MemoryStream(Encoding.UTF8.GetBytes("pdf-bytes")), "Contract.PDF");

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/Property/ValidateEpsDocument", handler.Last.PathAndQuery);
        // The extension match ignores case, since an upper-case PDF extension still maps to the
        // PDF type.
        Assert.Contains("Content-Type: application/pdf", handler.Last.Body);
        Assert.Contains("filename=Contract.PDF", handler.Last.Body);
        Assert.True(result.IsPlatformValidated);
        Assert.Equal(0.93m, result.Confidence);

        await api.ValidateAsync(new MemoryStream(), "scan.tiff");
        Assert.Contains("Content-Type: application/octet-stream", handler.Last.Body);
    }

    [Fact]
    public async Task Validate_ErrorThrowsAndEmptyAnswerGivesUnvalidatedEps()
    {
        var failing = new PropertyEpsValidationApi(new RecordingHandler(HttpStatusCode.InternalServerError, "").Client());
        await Assert.ThrowsAsync<HttpRequestException>(() => failing.ValidateAsync(new MemoryStream(), "a.pdf"));

        // A JSON null body gives a default result that treats the file as EPS but not
        // platform-validated, instead of returning null.
        var empty = new PropertyEpsValidationApi(new RecordingHandler(HttpStatusCode.OK, "null").Client());
        var result = await empty.ValidateAsync(new MemoryStream(), "a.jpg");
        Assert.True(result.IsEps);
        Assert.False(result.IsPlatformValidated);
    }
}
