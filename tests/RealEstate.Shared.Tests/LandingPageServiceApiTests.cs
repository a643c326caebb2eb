/*
 * Checks LandingPageServiceApi. Template listing maps camelCase JSON onto the template model and
 * keeps the schema as a raw JSON string. Creation on an error status throws
 * InvalidOperationException whose message is the "message" value from the server's body, and the
 * request body is still recorded for inspection.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.LandingPages;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class LandingPageServiceApiTests
{
    [Fact]
    public async Task GetTemplates_MapsTheTemplates()
    {
        var handler = new RecordingHandler(body: """
            [{"landingPageTemplateId":3,"name":"Agent","slug":"agent","schema":"{\"type\":\"object\"}","defaultContent":"{}"}]
            """);
        var api = new LandingPageServiceApi(handler.Client());

        var result = await api.GetTemplatesAsync();

        Assert.Equal(HttpMethod.Get, handler.Last.Method);
        Assert.Equal("api/landingpage/templates", handler.Last.PathAndQuery);
        var template = Assert.Single(result);
        Assert.Equal(3, template.LandingPageTemplateId);
        Assert.Equal("agent", template.Slug);
        // The schema stays a string that holds JSON; it is not parsed into an object.
        Assert.Equal("{\"type\":\"object\"}", template.Schema);
    }

    [Fact]
    public async Task Create_ErrorStatus_ThrowsTheServerMessageCode()
    {
        var handler = new RecordingHandler(HttpStatusCode.Conflict, """{"message":"SLUG_ALREADY_EXISTS"}""");
        var api = new LandingPageServiceApi(handler.Client());

        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() =>
            api.CreateAsync(new CreateLandingPageRequest { LandingPageTemplateId = 3, AgentId = 8, Content = "{}", UrlSlug = "ana" }));

        // The 409 body's message value becomes the exception message word for word, so callers can
        // compare it against codes such as this one.
        Assert.Equal("SLUG_ALREADY_EXISTS", ex.Message);
        Assert.Equal("api/landingpage", handler.Last.PathAndQuery);
        // The recorded request shows the create data was serialized with camelCase names.
        var body = JsonDocument.Parse(handler.Last.Body!).RootElement;
        Assert.Equal(8, body.GetProperty("agentId").GetInt32());
        Assert.Equal("ana", body.GetProperty("urlSlug").GetString());
    }
}
