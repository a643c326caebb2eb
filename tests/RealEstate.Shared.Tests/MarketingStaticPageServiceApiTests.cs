/*
 * Checks MarketingStaticPageServiceApi. Updating a template's config sends a PATCH with a
 * camelCase JSON body to a path built from the template id, and maps the returned config. Reading
 * that config on a 404 gives null.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Marketing;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class MarketingStaticPageServiceApiTests
{
    private static readonly Guid TemplateId = Guid.Parse("6f1c2a8e-0000-4000-8000-000000000002");

    [Fact]
    public async Task UpdateTemplateConfig_PatchesTheConfigAndMapsTheAnswer()
    {
        var handler = new RecordingHandler(body: $$"""{"templateId":"{{TemplateId}}","useStaticPages":true}""");
        var api = new MarketingStaticPageServiceApi(handler.Client());

        var result = await api.UpdateTemplateConfigAsync(TemplateId, new UpdateTemplateConfigRequest { UseStaticPages = true });

        Assert.Equal(HttpMethod.Patch, handler.Last.Method);
        // The :D format writes the Guid as hyphen-separated hex digits with no braces, which is
        // the form expected in the path.
        Assert.Equal($"api/Marketing/Templates/{TemplateId:D}/config", handler.Last.PathAndQuery);
        Assert.True(JsonDocument.Parse(handler.Last.Body!).RootElement.GetProperty("useStaticPages").GetBoolean());
        Assert.Equal(TemplateId, result.TemplateId);
        Assert.True(result.UseStaticPages);
    }

    [Fact]
    public async Task GetTemplateConfig_NotFound_ReturnsNull()
    {
        var handler = new RecordingHandler(HttpStatusCode.NotFound, "");
        var api = new MarketingStaticPageServiceApi(handler.Client());

        // Same path as the PATCH above; only the HTTP method differs.
        Assert.Null(await api.GetTemplateConfigAsync(TemplateId));
        Assert.Equal($"api/Marketing/Templates/{TemplateId:D}/config", handler.Last.PathAndQuery);
    }
}
