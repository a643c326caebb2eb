/*
 * Covers IdealistaNewBuildsServiceApi. It checks the spreadsheet upload, sent as multipart form
 * data with the file name and agent id, and the inserted and updated counts read back. It also
 * checks listing by agent and file validation, which gives null when the file passes and the
 * server's text when it fails. One handler is reused, with `Then` queuing each following answer.
 */
using System.Net;
using System.Text;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class IdealistaNewBuildsServiceApiTests
{
    [Fact]
    public async Task ImportExcel_SendsFileAndAgentAndReadsCounts()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"inserted":4,"updated":1}""");
        var api = new IdealistaNewBuildsServiceApi(handler.Client());

        var result = await api.ImportExcelAsync(new MemoryStream(Encoding.UTF8.GetBytes("xlsx")), "builds.xlsx", "agent-7");

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/idealistaNewBuilds/import-excel", handler.Last.PathAndQuery);
        Assert.Contains("filename=builds.xlsx", handler.Last.Body);
        Assert.Contains("name=agentUserId", handler.Last.Body);
        Assert.Contains("agent-7", handler.Last.Body);
        // Total is not in the JSON: it comes out as 5, from inserted 4 plus updated 1.
        Assert.Equal(5, result.Total);

        // Queues the next answer on the same handler, so the listing call receives the array.
        handler.Then(HttpStatusCode.OK, """[{"adCode":123,"reference":"R1"}]""");
        var list = await api.GetByAgentAsync("agent-7");
        Assert.Equal("api/idealistaNewBuilds/by-agent/agent-7", handler.Last.PathAndQuery);
        Assert.Equal(123, Assert.Single(list).AdCode);
    }

    [Fact]
    public async Task ValidateExcel_GivesNullWhenValidAndServerTextWhenNot()
    {
        var handler = new RecordingHandler().Then(HttpStatusCode.OK, "").Then(HttpStatusCode.BadRequest, "Missing column Price");
        var api = new IdealistaNewBuildsServiceApi(handler.Client());

        Assert.Null(await api.ValidateExcelAsync(new MemoryStream(), "a.xlsx"));
        Assert.Equal("api/idealistaNewBuilds/validate-excel", handler.Last.PathAndQuery);
        // The second queued answer is a 400, and its plain-text body is returned as the message
        // instead of being thrown.
        Assert.Equal("Missing column Price", await api.ValidateExcelAsync(new MemoryStream(), "a.xlsx"));
    }
}
