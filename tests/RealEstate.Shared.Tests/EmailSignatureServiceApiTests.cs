/*
 * Tests EmailSignatureServiceApi. A draft preview posts the template for a given user and maps the
 * rendered HTML, the template version and the missing fields. A template update rejected with a
 * 400 whose body lists errors and unsupported tokens throws ApplicationException, with all of them
 * joined into one message.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Google;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class EmailSignatureServiceApiTests
{
    [Fact]
    public async Task PreviewDraft_PostsTheDraftAndMapsThePreview()
    {
        var handler = new RecordingHandler(body: """{"html":"<p>Ana</p>","templateVersion":"v3","missingFields":["Phone"]}""");
        var api = new EmailSignatureServiceApi(handler.Client());

        var result = await api.PreviewDraftAsync("u-1", new PreviewEmailSignatureDraftRequest { HtmlTemplate = "<p>{{Name}}</p>" });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        // The user id is a path segment under the admin users route.
        Assert.Equal("api/admin/users/u-1/email-signature/preview-draft", handler.Last.PathAndQuery);
        // The template is sent unchanged under the camelCase key htmlTemplate.
        Assert.Equal("<p>{{Name}}</p>", JsonDocument.Parse(handler.Last.Body!).RootElement.GetProperty("htmlTemplate").GetString());
        Assert.Equal("<p>Ana</p>", result!.Html);
        Assert.Equal("v3", result.TemplateVersion);
        Assert.Equal("Phone", Assert.Single(result.MissingFields));
    }

    [Fact]
    public async Task UpdateTemplate_ValidationErrorBody_ThrowsWithTheServerErrors()
    {
        var handler = new RecordingHandler(HttpStatusCode.BadRequest,
            """{"errors":["Template is empty"],"unsupportedTokens":["{{Fax}}"]}""");
        var api = new EmailSignatureServiceApi(handler.Client());

        var ex = await Assert.ThrowsAsync<ApplicationException>(() =>
            api.UpdateTemplateAsync(new UpdateEmailSignatureTemplateRequest { HtmlTemplate = "" }));

        Assert.Equal(HttpMethod.Put, handler.Last.Method);
        Assert.Equal("api/admin/email-signature/template", handler.Last.PathAndQuery);
        // The errors come first, then each unsupported token prefixed with "Unsupported token: ",
        // all joined with "; ".
        Assert.Equal("Template is empty; Unsupported token: {{Fax}}", ex.Message);
    }
}
