/*
 * Checks CalendarServiceApi, which is built from an HttpClient plus a UserServiceApi that shares
 * that same client, so calls from both land in one RecordingHandler in order. The event-list test
 * pins the exact encoded query string and the mapping of events and the next page token. The visit
 * test queues two replies: the user lookup that supplies a time zone comes first, then event
 * creation. It then parses the posted event JSON to check the summary, description, the local
 * start time, attendees and private properties. A 500 on the event list must surface as
 * HttpRequestException.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Google;
using RealEstate.Shared.APIResponseModels.PropertyVisit;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class CalendarServiceApiTests
{
    /// <summary>
    /// Both services get the same HttpClient, so the user lookup and the calendar call are recorded
    /// in one sequence and tests can index Requests[0] for the lookup.
    /// </summary>
    private static CalendarServiceApi Api(RecordingHandler h)
    {
        var http = h.Client();
        return new CalendarServiceApi(http, new UserServiceApi(http));
    }

    [Fact]
    public async Task GetEventsList_SendsQueryAndParsesEvents()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"events":[{"id":"ev1","summary":"Visita"}],"pageSize":10,"nextPageToken":"p2"}""");

        var result = await Api(h).GetEventsListAsync(new EventsListRequest
        {
            UserId = "a@x.pt", PageSize = 10, PageToken = "p1", EventType = "visit",
            DateFrom = new DateTime(2025, 3, 1, 8, 0, 0)
        });

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        Assert.Equal("/api/GoogleCalendar/GetEventsList", h.Last.Uri.AbsolutePath);
        // The query order is fixed: userId, pageToken, pageSize, dateFrom, dateTo, eventType. The
        // @ and the colons are percent-encoded, DateFrom gets a trailing Z, and the unset DateTo
        // still appears with an empty value.
        Assert.Equal("?userId=a%40x.pt&pageToken=p1&pageSize=10&dateFrom=2025-03-01T08%3A00%3A00Z&dateTo=&eventType=visit", h.Last.Uri.Query);
        Assert.Equal("ev1", Assert.Single(result.Events).Id);
        Assert.Equal("Visita", result.Events[0].Summary);
        Assert.Equal("p2", result.NextPageToken);
    }

    [Fact]
    public async Task CreateGooglePropertyVisit_UsesUserTimeZoneAndReturnsEventId()
    {
        // Replies are consumed in call order: the first answers the user lookup with a time zone,
        // the second answers event creation with an array of created events.
        var h = new RecordingHandler()
            .Then(HttpStatusCode.OK, """{"timeZone":"Europe/Lisbon"}""")
            .Then(HttpStatusCode.OK, """[{"id":"ev-9"}]""");
        var visit = new PropertyVisitListItemResponse
        {
            PropertyVisitId = 5, RequestedDateUtc = new DateTime(2025, 7, 1, 10, 0, 0),
            ContactEmail = "c@x.pt", ContactFullName = "Ana", Notes = "Chave na portaria"
        };
        var summary = new PropertyVisitSummaryResponse { ProspectPropertyId = 3, ContractPropertyNumber = "CP-7" };
        summary.AgentInfo.UserId = "u1";

        // The third argument is the agent's email, which must appear in the posted body, and the
        // last argument is the user whose profile supplies the time zone.
        var id = await Api(h).CreateGooglePropertyVisitAsync(visit, summary, "agent@x.pt", "Rui", "u2");

        Assert.Equal("api/User/GetUserById/u2", h.Requests[0].PathAndQuery);
        Assert.Equal(HttpMethod.Post, h.Last.Method);
        Assert.Equal("api/GoogleCalendar/CreateEvents", h.Last.PathAndQuery);
        Assert.Contains("agent@x.pt", h.Last.Body);
        // The body holds more than the event object, so the test slices from the first '{' to the
        // last '}' and parses only the event JSON.
        var json = h.Last.Body![h.Last.Body.IndexOf('{')..(h.Last.Body.LastIndexOf('}') + 1)];
        var ev = JsonDocument.Parse(json).RootElement;
        Assert.Equal("Visita a CP-7", ev.GetProperty("Summary").GetString());
        Assert.Equal("Contacto: Ana\n\nChave na portaria", ev.GetProperty("Description").GetString());
        // Worked example: RequestedDateUtc 10:00 on 1 July in Europe/Lisbon summer time (+01:00)
        // becomes a local start of 11:00+01:00.
        Assert.Equal("2025-07-01T11:00:00+01:00", ev.GetProperty("Start").GetProperty("DateTimeDateTimeOffset").GetString());
        Assert.Equal(2, ev.GetProperty("Attendees").GetArrayLength()); // contact + creator (creator is not the agent)
        // Visit id 5 travels as the string "5" in the private extended properties, under the key
        // name exactly as serialized.
        Assert.Equal("5", ev.GetProperty("ExtendedProperties").GetProperty("Private__").GetProperty("visitId").GetString());
        Assert.Equal("ev-9", id);
    }

    [Fact]
    public async Task GetEventsList_ThrowsOnErrorStatus()
    {
        var h = new RecordingHandler(HttpStatusCode.InternalServerError, "{}");

        await Assert.ThrowsAsync<HttpRequestException>(() => Api(h).GetEventsListAsync(new EventsListRequest { UserId = "u" }));
    }
}
