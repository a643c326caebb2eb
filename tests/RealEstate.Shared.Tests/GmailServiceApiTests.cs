/*
 * Covers GmailServiceApi.SendEmailAsync. On success it posts the email as a multipart form and
 * reads the sent email's id and snippet from the JSON answer. On an error status it throws
 * HttpRequestException carrying the status code and the server's text.
 */
using System.Net;
using RealEstate.Shared.APIRequestModels.Google;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class GmailServiceApiTests
{
    [Fact]
    public async Task SendEmail_PostsMultipartFormAndParsesResult()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"emailId":"m1","subject":"Olá","snippet":"Corpo"}""");

        var result = await new GmailServiceApi(h.Client()).SendEmailAsync(new EmailSendRequest
        {
            UserId = "u1", UserName = "Rui", Subject = "Olá", Body = "Corpo",
            RecipientEmails = ["a@x.pt", "b@x.pt"], RecipientCcEmails = ["cc@x.pt"], LabelIds = ["L1"]
        });

        Assert.Equal(HttpMethod.Post, h.Last.Method);
        Assert.Equal("api/GoogleGmail/SendEmail", h.Last.PathAndQuery);
        Assert.Equal("multipart/form-data", h.Last.ContentType);
        // Each list field becomes named form parts. Finding the second recipient in the body shows
        // the whole list is sent, not only the first address.
        Assert.Contains("name=RecipientEmails", h.Last.Body);
        Assert.Contains("b@x.pt", h.Last.Body);
        Assert.Contains("name=RecipientCcEmails", h.Last.Body);
        Assert.Contains("name=LabelIds", h.Last.Body);
        // Bcc was never set on the request, so no part with that name is written.
        Assert.DoesNotContain("name=RecipientBccEmails", h.Last.Body);
        Assert.Equal("m1", result.EmailId);
        Assert.Equal("Corpo", result.Snippet);
    }

    [Fact]
    public async Task SendEmail_ThrowsWithServerMessageOnError()
    {
        var h = new RecordingHandler(HttpStatusCode.BadRequest, "quota exceeded");

        var ex = await Assert.ThrowsAsync<HttpRequestException>(() => new GmailServiceApi(h.Client()).SendEmailAsync(
            new EmailSendRequest { UserId = "u1", UserName = "Rui", Subject = "s", Body = "b" }));

        Assert.Equal(HttpStatusCode.BadRequest, ex.StatusCode);
        // The raw error body is plain text here, not JSON, and it still ends up inside the
        // exception message.
        Assert.Contains("quota exceeded", ex.Message);
    }
}
