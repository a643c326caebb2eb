/*
 * Tests the trainer admin client. Updating with a signature image must PUT a multipart body to the
 * with-images route. Getting must map the trainer, or give null on a 404. Creating must POST JSON
 * and raise the server's Message field as the exception text. One recording handler is reused, and
 * its reply is replaced before each later call.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Training;
using RealEstate.Shared.APIServices;
using RealEstate.Shared.APIServices.Models;

namespace RealEstate.Shared.Tests;

public class TrainingTrainerAdminServiceApiTests
{
    [Fact]
    public async Task UpdateTrainer_WithASignature_SendsPayloadAndFileAsMultipart()
    {
        // No reply body is given because the update result is never read; only the captured
        // request is checked.
        var handler = new RecordingHandler();
        var api = new TrainingTrainerAdminServiceApi(handler.Client());
        var signature = new CourseImageUpload { Content = new MemoryStream(Encoding.ASCII.GetBytes("SIGDATA")), FileName = "sign.png", ContentType = "image/png" };

        // Only the signature is passed, so the photo part must be absent, as the last assertion
        // checks.
        await api.UpdateTrainerAsync(8, new UpdateTrainingTrainerRequest { Name = "Marta" }, signature: signature);

        Assert.Equal(HttpMethod.Put, handler.Last.Method);
        Assert.Equal("api/TrainingTrainer/8/with-images", handler.Last.PathAndQuery);
        Assert.Equal("multipart/form-data", handler.Last.ContentType);
        Assert.Contains("name=payload", handler.Last.Body);
        Assert.Contains("\"name\":\"Marta\"", handler.Last.Body);
        Assert.Contains("name=signatureImage; filename=sign.png", handler.Last.Body);
        Assert.Contains("SIGDATA", handler.Last.Body);
        Assert.DoesNotContain("photoImage", handler.Last.Body);
    }

    [Fact]
    public async Task GetTrainer_MapsIt_IsNullWhenMissing_AndCreateThrowsTheServerMessage()
    {
        var handler = new RecordingHandler(body: """{"trainerId":8,"name":"Marta","signatureUrl":"https://cdn.test/s.png","isActive":true}""");
        var api = new TrainingTrainerAdminServiceApi(handler.Client());

        var trainer = await api.GetTrainerAsync(8);
        Assert.Equal("api/TrainingTrainer/8", handler.Last.PathAndQuery);
        Assert.Equal("Marta", trainer!.Name);
        Assert.Equal("https://cdn.test/s.png", trainer.SignatureUrl);

        handler.Then(HttpStatusCode.NotFound, "");
        Assert.Null(await api.GetTrainerAsync(9));

        // This error body carries a top-level Message field rather than a validation errors
        // object, and the exception text is that field alone.
        handler.Then(HttpStatusCode.BadRequest, """{"Message":"Name is required"}""");
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.CreateTrainerAsync(new CreateTrainingTrainerRequest()));
        Assert.Equal("Name is required", ex.Message);
        Assert.Equal("api/TrainingTrainer", handler.Last.PathAndQuery);
        Assert.Equal("application/json", handler.Last.ContentType);
    }
}
