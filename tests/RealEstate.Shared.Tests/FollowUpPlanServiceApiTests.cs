/*
 * Checks how FollowUpPlanServiceApi turns script paging and search filters into a GET URL, and how
 * it reads the paged JSON answer into typed scripts. It also checks how an update reports failure.
 * Each test gives the API a client built from a RecordingHandler with a fixed status and body,
 * then inspects the last recorded request. The expected URLs show that ScriptType is sent as its
 * number and that only filters with a value reach the query.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class FollowUpPlanServiceApiTests
{
    [Fact]
    public async Task GetAllScripts_SendsTheFiltersAndParsesThePage()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            {"items":[{"followUpPlanScriptLibraryId":8,"subject":"Hello","type":3,"isPublished":true}],"totalCount":1}
            """);
        var search = new ScriptSearchRequest { SearchTerm = "hello", AuthorType = "Master", IsPublished = true, Type = ScriptType.WhatsApp };

        var page = await new FollowUpPlanServiceApi(h.Client()).GetAllScriptsAsync(0, 20, search);

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // The 0 and 20 become path segments. The boolean is written as "True", and WhatsApp goes
        // out as 3.
        Assert.Equal("api/FollowUpPlan/GetAllScripts/0/20?searchTerm=hello&authorType=Master&isPublished=True&type=3", h.Last.PathAndQuery);
        var script = Assert.Single(page!.Items);
        Assert.Equal("Hello", script.Subject);
        Assert.Equal(ScriptType.WhatsApp, script.Type);
    }

    [Fact]
    public async Task Other_AuthorTypesAreNotSentAndEachTypeHasItsNumber()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"items":[],"totalCount":0}""");
        var api = new FollowUpPlanServiceApi(h.Client());

        await api.GetAllScriptsAsync(0, 5, new ScriptSearchRequest { AuthorType = "Agency", Type = ScriptType.Call });
        // "Agency" is left out of the query, while "Master" was kept in the previous test, so only
        // some author types are sent. With no other filter set, the query holds just type=1 for
        // Call.
        Assert.Equal("api/FollowUpPlan/GetAllScripts/0/5?type=1", h.Last.PathAndQuery);
        await api.GetAllScriptsAsync(0, 5, new ScriptSearchRequest { Type = ScriptType.Email });
        Assert.EndsWith("?type=2", h.Last.PathAndQuery);
        await api.GetAllScriptsAsync(0, 5, new ScriptSearchRequest { Type = ScriptType.Function });
        Assert.EndsWith("?type=4", h.Last.PathAndQuery);
    }

    [Fact]
    public async Task UpdateScript_ReturnsFalseOnAnErrorStatus()
    {
        var h = new RecordingHandler(HttpStatusCode.BadRequest, "{}");

        var ok = await new FollowUpPlanServiceApi(h.Client()).UpdateScriptAsync(8, new UpdateScriptRequest { Subject = "Hi" });

        // A 400 answer is reported as false, not thrown. The body is still sent as camelCase JSON,
        // as the next lines show.
        Assert.False(ok);
        Assert.Equal(HttpMethod.Put, h.Last.Method);
        Assert.Equal("api/FollowUpPlan/UpdateScript/8", h.Last.PathAndQuery);
        using var body = JsonDocument.Parse(h.Last.Body!);
        Assert.Equal("Hi", body.RootElement.GetProperty("subject").GetString());
    }
}
