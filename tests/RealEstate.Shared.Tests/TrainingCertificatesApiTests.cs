/*
 * Checks that the training-certificates client turns calls into the expected HTTP requests and
 * maps or rejects the replies. It uses a recording handler that both captures the last request and
 * serves a canned reply. One test covers a multipart image upload with color fields, and the other
 * covers how a 404 and a 403 reach the caller.
 */
using System.Net;
using System.Text;
using RealEstate.Shared.APIServices;
using RealEstate.Shared.APIServices.Models;

namespace RealEstate.Shared.Tests;

public class TrainingCertificatesApiTests
{
    [Fact]
    public async Task UploadTemplateBackground_SendsTheImageAndColorsAsMultipart()
    {
        var handler = new RecordingHandler(body: """{"backgroundUrl":"https://cdn.test/bg.png","textColor":"#111111","backgroundColor":"#ffffff"}""");
        var api = new TrainingCertificatesApi(handler.Client());
        var upload = new CourseImageUpload { Content = new MemoryStream(Encoding.ASCII.GetBytes("PNGDATA")), FileName = "bg.png", ContentType = "image/png" };

        // The background color is passed as null, and the DoesNotContain check below relies on
        // that: a null color adds no form part, while the text color does.
        var result = await api.UploadTemplateBackgroundAsync(upload, "#111111", null);

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/TrainingCertificates/template/background", handler.Last.PathAndQuery);
        Assert.Equal("multipart/form-data", handler.Last.ContentType);
        Assert.Contains("name=file; filename=bg.png", handler.Last.Body);
        Assert.Contains("Content-Type: image/png", handler.Last.Body);
        Assert.Contains("PNGDATA", handler.Last.Body);
        Assert.Contains("name=textColor", handler.Last.Body);
        Assert.DoesNotContain("backgroundColor", handler.Last.Body);
        Assert.Equal("https://cdn.test/bg.png", result.BackgroundUrl);
        Assert.Equal("#ffffff", result.BackgroundColor);
    }

    [Fact]
    public async Task Errors_MissingTemplateIsNull_OtherStatusesThrowTheServerText()
    {
        var handler = new RecordingHandler(HttpStatusCode.NotFound, "");
        var api = new TrainingCertificatesApi(handler.Client());

        Assert.Null(await api.GetTemplateBackgroundAsync());

        // A 403 is not mapped to null like the 404 above; the raw response text becomes the
        // exception message, and the certificate id goes into the download route.
        handler.Then(HttpStatusCode.Forbidden, "Certificate not earned");
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.DownloadCertificateAsync(9));
        Assert.Equal("Certificate not earned", ex.Message);
        Assert.Equal("api/TrainingCertificates/9/download", handler.Last.PathAndQuery);
    }
}
