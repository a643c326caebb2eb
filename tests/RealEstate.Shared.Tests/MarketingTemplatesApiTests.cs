/*
 * Checks MarketingTemplatesApi, which takes options holding an absolute base URL and an API key,
 * so its requests are compared by full Uri. Each request checked here carries the key in
 * X-API-Key. Update also sends the user tag in X-Tag and writes a PascalCase JSON body. An error
 * answer becomes MarketingTemplatesApiException holding the status, error code, upstream status
 * and raw body. The most-rendered lookup sends nothing for a blank tag and keeps only ids that
 * parse as non-empty Guids.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Marketing;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class MarketingTemplatesApiTests
{
    private static readonly Guid TemplateId = Guid.Parse("6f1c2a8e-0000-4000-8000-000000000004");
    /// <summary>
    /// The base URL ends with a slash, so "v1/templates" is placed under it rather than replacing
    /// its last segment.
    /// </summary>
    private static readonly MarketingTemplatesApiOptions Options = new() { BaseUrl = "http://templates.test/", ApiKey = "key-123" };

    [Fact]
    public async Task UpdateTemplate_PutsThePascalCaseBodyWithKeyAndTagAndMapsTheDetails()
    {
        var handler = new RecordingHandler(body: $$"""
            {"id":"{{TemplateId}}","name":"Flyer","figmaFileKey":"fk1","sortOrder":4,"thumbnailUrl":"http://cdn/t.png","isPublished":true}
            """);
        var api = new MarketingTemplatesApi(handler.Client(), Options);

        var result = await api.UpdateTemplateAsync(TemplateId, new UpdateTemplateRequest { Name = "Flyer", FigmaFileKey = "fk1" }, userTag: "agent-7");

        Assert.Equal(HttpMethod.Put, handler.Last.Method);
        // The full Uri is compared because the host comes from the options, not from the client.
        Assert.Equal($"http://templates.test/v1/templates/{TemplateId:D}", handler.Last.Uri.ToString());
        Assert.Equal("key-123", Assert.Single(handler.Last.Headers.GetValues("X-API-Key")));
        Assert.Equal("agent-7", Assert.Single(handler.Last.Headers.GetValues("X-Tag")));
        // The property is "Name", not "name", so this client does not use camelCase, unlike the
        // other clients here.
        Assert.Equal("Flyer", JsonDocument.Parse(handler.Last.Body!).RootElement.GetProperty("Name").GetString());
        Assert.Equal(TemplateId, result.Id);
        Assert.Equal(4, result.SortOrder);
        Assert.Equal("http://cdn/t.png", result.ThumbnailUrl);
        Assert.True(result.IsPublished);
    }

    [Fact]
    public async Task CreateTemplate_ErrorBody_ThrowsMarketingTemplatesApiExceptionWithTheServerFields()
    {
        const string error = """{"message":"Figma token expired","errorCode":"token_expired","upstreamStatus":403,"detail":"token_expired"}""";
        var handler = new RecordingHandler(HttpStatusCode.BadGateway, error);
        var api = new MarketingTemplatesApi(handler.Client(), Options);

        var ex = await Assert.ThrowsAsync<MarketingTemplatesApiException>(() =>
            api.CreateTemplateAsync(new CreateTemplateRequest { Name = "Flyer", FigmaFileKey = "fk1" }));

        Assert.Equal("http://templates.test/v1/templates", handler.Last.Uri.ToString());
        Assert.Equal("key-123", Assert.Single(handler.Last.Headers.GetValues("X-API-Key")));
        Assert.Equal("Figma token expired", ex.Message);
        Assert.Equal(HttpStatusCode.BadGateway, ex.StatusCode);
        Assert.Equal("token_expired", ex.ErrorCode);
        Assert.Equal(403, ex.UpstreamStatus);
        // ResponseBody holds the full unparsed error text alongside the parsed fields.
        Assert.Equal(error, ex.ResponseBody);
        // With errorCode (and detail) set to token_expired, IsTokenExpired reports true.
        Assert.True(ex.IsTokenExpired());
    }

    [Fact]
    public async Task GetMostRecentlyRenderedTemplateIds_SkipsEmptyTagAndKeepsOnlyValidIds()
    {
        var handler = new RecordingHandler(body: $$"""["{{TemplateId}}","not-a-guid","00000000-0000-0000-0000-000000000000"]""");
        var api = new MarketingTemplatesApi(handler.Client(), Options);

        // A whitespace-only tag returns an empty list without any request, as the empty Requests
        // list shows.
        Assert.Empty(await api.GetMostRecentlyRenderedTemplateIdsAsync(" "));
        Assert.Empty(handler.Requests);

        var ids = await api.GetMostRecentlyRenderedTemplateIdsAsync("agent 7", limit: 3);

        // AbsoluteUri keeps the %20 escape that ToString would undo. The call adds idsOnly=true
        // itself, next to the given limit of 3.
        Assert.Equal("http://templates.test/v1/templates/most-rendered-by-tag?tag=agent%207&limit=3&idsOnly=true", handler.Last.Uri.AbsoluteUri);
        // Of the three strings only the first is kept: "not-a-guid" fails to parse and the empty
        // Guid is dropped.
        Assert.Equal(TemplateId, Assert.Single(ids));
    }
}
