using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class TimelineServiceApiTests
{
    [Fact]
    public async Task GetAllByContactId_ParsesTheTimeline()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """[{"timelineId":900,"timelineTypeId":2,"title":"Call","summary":"Talked about price","contactId":42}]""");

        var items = await new TimelineServiceApi(h.Client()).GetAllByContactIdAsync(42);

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        Assert.Equal("api/timeline/GetAllByContactId/42", h.Last.PathAndQuery);
        var item = Assert.Single(items);
        Assert.Equal(900, item.TimelineId);
        Assert.Equal("Talked about price", item.Summary);
    }

    [Fact]
    public async Task UpdateSummary_ThrowsWithTheServerMessageOnAnErrorStatus()
    {
        // A plain-text error body, whose text must appear in the exception message.
        var h = new RecordingHandler(HttpStatusCode.BadRequest, "too long");

        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => new TimelineServiceApi(h.Client()).UpdateTimelineSummaryAsync(900, "New summary"));

        Assert.Equal(HttpMethod.Put, h.Last.Method);
        Assert.Equal("api/timeline/UpdateSummary/900", h.Last.PathAndQuery);
        // The summary is sent as a JSON string literal, quotes included.
        Assert.Equal("\"New summary\"", h.Last.Body);
        Assert.Contains("too long", ex.Message);
    }
}
