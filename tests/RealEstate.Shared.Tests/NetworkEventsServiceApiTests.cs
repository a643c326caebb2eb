/*
 * Checks NetworkEventsServiceApi. The event search turns each set filter into a query parameter,
 * and a call without a search gives the bare path. The answer maps nested target roles and an
 * attendance summary. The detail call gives null on 403, and the attendee list gives an empty
 * result on 404.
 */
using System.Net;
using RealEstate.Shared.APIRequestModels.NetworkEvents;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class NetworkEventsServiceApiTests
{
    [Fact]
    public async Task GetList_SendsTheFiltersAndParsesTheEvents()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            [{"networkEventId":3,"title":"Gala","eventDate":"2025-06-01T20:00:00","targetRoles":[{"roleId":"r1","roleName":"Agent"}],"summary":{"totalYes":4}}]
            """);
        var search = new NetworkEventSearchRequest
        {
            SearchTerm = "gala night", FromDate = new DateTime(2025, 6, 1), IsActive = true, AgencyId = 2, TargetRoleId = "r1"
        };

        var events = await new NetworkEventsServiceApi(h.Client()).GetListAsync(search);

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // The space is sent as "+", and the date uses the round-trip format with seven fractional
        // digits. Its colons are escaped as %3A.
        Assert.Equal("api/NetworkEvents?searchTerm=gala+night&fromDate=2025-06-01T00%3A00%3A00.0000000&isActive=True&agencyId=2&targetRoleId=r1", h.Last.PathAndQuery);
        var ev = Assert.Single(events);
        Assert.Equal("Gala", ev.Title);
        Assert.Equal("Agent", ev.TargetRoles.Single().RoleName);
        Assert.Equal(4, ev.Summary.TotalYes);

        // With no search object the path has no query and no trailing "?".
        await new NetworkEventsServiceApi(h.Client()).GetListAsync();
        Assert.Equal("api/NetworkEvents", h.Last.PathAndQuery);
    }

    [Fact]
    public async Task Forbidden_OrMissingEventsGiveNullAndEmpty()
    {
        var h = new RecordingHandler(HttpStatusCode.Forbidden, "{}");
        var api = new NetworkEventsServiceApi(h.Client());

        Assert.Null(await api.GetDetailAsync(3));
        Assert.Equal("api/NetworkEvents/3", h.Last.PathAndQuery);
        // This second answer applies to the attendee call that follows.
        h.Then(HttpStatusCode.NotFound, "{}");
        Assert.Empty(await api.GetAttendeesAsync(3));
        Assert.Equal("api/NetworkEvents/3/attendees", h.Last.PathAndQuery);
    }
}
