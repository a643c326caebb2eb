/*
 * Tests AuthorizationApiClient's generic evaluate calls, using a local Decision record as the
 * answer type. A single evaluation is posted to api/authorization/evaluate and its JSON decision
 * is parsed. A batch evaluation that gets a 403 returns null instead of throwing.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class AuthorizationApiClientTests
{
    public record Decision(bool Allowed, string? Reason);

    [Fact]
    public async Task Evaluate_PostsTheRequestAndParsesTheDecision()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"allowed":true,"reason":"owner"}""");
        var client = new AuthorizationApiClient(h.Client());

        // The anonymous request serializes with its own member names, which are already
        // lower-case.
        var decision = await client.EvaluateAsync<object, Decision>(new { capability = "contacts.edit", resourceId = 7 });

        Assert.Equal(HttpMethod.Post, h.Last.Method);
        Assert.Equal("api/authorization/evaluate", h.Last.PathAndQuery);
        using var body = JsonDocument.Parse(h.Last.Body!);
        Assert.Equal("contacts.edit", body.RootElement.GetProperty("capability").GetString());
        Assert.True(decision!.Allowed);
        Assert.Equal("owner", decision.Reason);
    }

    [Fact]
    public async Task EvaluateBatch_GivesDefaultOnAnErrorStatus()
    {
        var h = new RecordingHandler(HttpStatusCode.Forbidden, "{}");

        var result = await new AuthorizationApiClient(h.Client()).EvaluateBatchAsync<object, Decision>(new { items = 1 });

        Assert.Equal("api/authorization/evaluate-batch", h.Last.PathAndQuery);
        // Null here is default(Decision), because Decision is a reference type.
        Assert.Null(result);
    }
}
