/*
 * Tests MarketingServiceApi over a recording HTTP handler that returns a canned status and body.
 * Each test builds the API on the handler's client and makes one call. It then checks the recorded
 * method, the path with its query, the body and the mapped result.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Marketing;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class MarketingServiceApiTests
{
    /// <summary>
    /// Fixed id shared by the canned response and the request, so the TemplateId round-trip
    /// assertion compares equal values.
    /// </summary>
    private static readonly Guid TemplateId = Guid.Parse("6f1c2a8e-0000-4000-8000-000000000001");

    [Fact]
    public async Task ResolveTemplateVariables_SendsTheFiltersAndMapsTheResolvedNodes()
    {
        // The double-dollar raw string keeps single braces as literal JSON and interpolates only
        // {{TemplateId}}; one node with one var and one replacement lets the Single assertions
        // below pass.
        var handler = new RecordingHandler(body: $$"""
            {"templateId":"{{TemplateId}}","version":"v7","nodes":[{"figmaNodeId":"1:2","name":"Front",
              "vars":[{"name":"price","type":"text"}],"replacements":[{"name":"price","value":"250.000 €"}]}]}
            """);
        var api = new MarketingServiceApi(handler.Client());
        var request = new ResolveVariablesRequest
        {
            TemplateId = TemplateId,
            Version = "v7",
            Nodes = { new ResolveVariablesNodeRequest { FigmaNodeId = "1:2" } }
        };

        var result = await api.ResolveTemplateVariablesAsync(request, contractNumber: "CP 1/2", agentReviewId: 9);

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        // Query values are escaped with space as %20 and slash as %2F, so "CP 1/2" becomes
        // CP%201%2F2.
        Assert.Equal("api/Marketing/ResolveTemplateVariables?contractNumber=CP%201%2F2&agentReviewId=9", handler.Last.PathAndQuery);
        var body = JsonDocument.Parse(handler.Last.Body!).RootElement;
        Assert.Equal("1:2", body.GetProperty("nodes")[0].GetProperty("figmaNodeId").GetString());
        Assert.Equal(TemplateId, result.TemplateId);
        var node = Assert.Single(result.Nodes);
        Assert.Equal("text", Assert.Single(node.Vars).Type);
        Assert.Equal("250.000 €", Assert.Single(node.Replacements).Value);
    }

    [Fact]
    public async Task GetAgentReview_NotFound_ReturnsNull()
    {
        // A 404 with an empty body must yield null rather than an exception.
        var handler = new RecordingHandler(HttpStatusCode.NotFound, "");
        var api = new MarketingServiceApi(handler.Client());

        var result = await api.GetAgentReviewAsync(5, agentUserId: "u 1");

        Assert.Null(result);
        Assert.Equal("api/Marketing/AgentReviews/5?agentUserId=u%201", handler.Last.PathAndQuery);
    }

    [Fact]
    public async Task RenderDownloadSnapshot_PostsTheFrameToTheRenderEndpoint()
    {
        var handler = new RecordingHandler();
        var api = new MarketingServiceApi(handler.Client());

        await api.RenderDownloadSnapshotAsync(12, new RenderSnapshotRequest
        {
            TemplateId = TemplateId, FigmaFileKey = "key", FrameId = "1:2", Data = { ["price"] = "250.000 €" }
        });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/Marketing/RenderDownloadSnapshot/12", handler.Last.PathAndQuery);
        // The body is searched for a form field named FrameId instead of being parsed as JSON,
        // because the snapshot is posted as form data.
        Assert.Contains("name=FrameId", handler.Last.Body);
    }
}
