/*
 * Tests AgentServiceApi's routes, JSON bodies and error handling through a RecordingHandler. The
 * feed and agent-list tests check that the request body uses camel-case names and that nested
 * lists, such as feed images and contract properties, come back parsed. The error test pins which
 * exception type each failure raises. The settings test checks that the agency filter appears in
 * the query only when it is passed.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Agent;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class AgentServiceApiTests
{
    [Fact]
    public async Task CreateFeed_PostsTheFeedAndParsesTheCreatedFeed()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            {"feedId":12,"userId":"u-1","text":"Open house","publishDate":"2025-03-01T10:00:00",
             "feedImages":[{"feedId":12,"imageUrl":"https://img/1.jpg"}]}
            """);
        var api = new AgentServiceApi(h.Client());

        // VideoUrl is absent from the response; it is checked only in the body that was sent.
        var feed = await api.CreateFeedAsync(new CreateFeedRequest { Text = "Open house", VideoUrl = "https://v/1" });

        Assert.Equal(HttpMethod.Post, h.Last.Method);
        Assert.Equal("api/agent/CreateFeed", h.Last.PathAndQuery);
        using var body = JsonDocument.Parse(h.Last.Body!);
        Assert.Equal("Open house", body.RootElement.GetProperty("text").GetString());
        Assert.Equal("https://v/1", body.RootElement.GetProperty("videoUrl").GetString());
        Assert.Equal(12, feed.FeedId);
        Assert.Equal("https://img/1.jpg", feed.FeedImages.Single().ImageUrl);
    }

    [Fact]
    public async Task GetAllAgents_ReadsEachAgentsContractProperties()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            [{"agentId":3,"contractProperties":[{"contractPropertyId":9,"contractPropertyNumber":"PTC9"}]}]
            """);
        var api = new AgentServiceApi(h.Client());

        var agents = await api.GetAllAgentsAsync();

        Assert.Equal("api/agent/GetAllAgents", h.Last.PathAndQuery);
        Assert.Equal("PTC9", agents.Single().ContractProperties.Single().ContractPropertyNumber);
    }

    [Fact]
    public async Task Error_StatusesThrowWithTheServerMessage()
    {
        var h = new RecordingHandler(HttpStatusCode.BadRequest, "text is required");
        var api = new AgentServiceApi(h.Client());

        // ThrowsAsync matches the exact type, so a 400 must raise a plain Exception, not a
        // subclass, and its message must carry the response body.
        var ex = await Assert.ThrowsAsync<Exception>(() => api.CreateFeedAsync(new CreateFeedRequest()));
        Assert.Contains("text is required", ex.Message);

        // From here on, the handler answers 404 with an empty body, and a lookup by contract
        // number is then expected to raise InvalidOperationException instead.
        h.Then(HttpStatusCode.NotFound, "");
        await Assert.ThrowsAsync<InvalidOperationException>(() => api.GetAgentByContractPropertyNumberAsync("PTC1"));
        Assert.Equal("api/agent/GetAgentByContractPropertyNumber/PTC1", h.Last.PathAndQuery);
    }

    [Fact]
    public async Task GetSettings_AddsTheAgencyOnlyWhenGiven()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"agencyId":4,"metaPixelId":"px-1","hasWebsiteCustomForm":true}""");
        var api = new AgentServiceApi(h.Client());

        var settings = await api.GetSettingsAsync(4);
        Assert.Equal("api/agent/GetSettings?agencyId=4", h.Last.PathAndQuery);
        Assert.Equal("px-1", settings!.MetaPixelId);

        // Without an argument, the query string is left off entirely.
        await api.GetSettingsAsync();
        Assert.Equal("api/agent/GetSettings", h.Last.PathAndQuery);
    }
}
