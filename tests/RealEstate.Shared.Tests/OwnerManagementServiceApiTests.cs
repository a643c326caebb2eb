/*
 * Checks the owner-management client's requests and its error rule. Sending an email posts the
 * request as camel-case JSON and reads the returned interaction. A failed call throws
 * InvalidOperationException whose message is the response body, or a status line when the body is
 * empty. The second test shows the report and meeting calls share this rule, with Then changing
 * the handler's answer between them.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Owner;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class OwnerManagementServiceApiTests
{
    [Fact]
    public async Task SendEmail_PostsTheRequestAndParsesTheInteraction()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"type":"Email","title":"Price update","timelineId":501,"createdAt":"2025-02-01T09:30:00"}""");
        var request = new SendOwnerEmailRequest { ProspectPropertyId = 9, ContactIds = [70, 71], Subject = "Price update", Body = "<p>Hi</p>" };

        var interaction = await new OwnerManagementServiceApi(h.Client()).SendEmailAsync(request);

        Assert.Equal(HttpMethod.Post, h.Last.Method);
        Assert.Equal("api/OwnerManagement/SendEmail", h.Last.PathAndQuery);
        using var body = JsonDocument.Parse(h.Last.Body!);
        Assert.Equal(9, body.RootElement.GetProperty("prospectPropertyId").GetInt32());
        // Contact ids are read back as 64-bit values, matching their long type on the request.
        Assert.Equal(71, body.RootElement.GetProperty("contactIds")[1].GetInt64());
        Assert.Equal("Price update", body.RootElement.GetProperty("subject").GetString());
        Assert.Equal(501, interaction.TimelineId);
        Assert.Equal("Email", interaction.Type);
    }

    [Fact]
    public async Task Error_StatusThrowsWithTheServerMessageOrTheStatus()
    {
        var h = new RecordingHandler(HttpStatusCode.BadRequest, "owner has no email");
        var api = new OwnerManagementServiceApi(h.Client());

        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.SendReportAsync(new SendOwnerReportRequest { ProspectPropertyId = 9 }));
        Assert.Equal("owner has no email", ex.Message);
        Assert.Equal("api/OwnerManagement/SendReport", h.Last.PathAndQuery);

        h.Then(HttpStatusCode.BadGateway, "");
        ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.ScheduleMeetingAsync(new ScheduleOwnerMeetingRequest { ProspectPropertyId = 9 }));
        // An empty 502 body gives the numeric status in the message, not the reason phrase.
        Assert.Equal("Server returned 502.", ex.Message);
    }
}
