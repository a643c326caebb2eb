/*
 * Checks NotificationHubServiceApi.GetAllNotificationsAsync. The two numbers go into the path and
 * only the set filters go into the query. The paged JSON answer is parsed, including the error
 * message of a notification that was not sent.
 */
using System.Net;
using RealEstate.Shared.APIRequestModels.NotificationHub;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class NotificationHubServiceApiTests
{
    [Fact]
    public async Task GetAllNotifications_SendsTheFiltersAndParsesThePage()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            {"items":[{"notificationHubId":77,"mailTo":"ana@x.pt","mailSubject":"Visit","sent":false,"errorMessage":"quota"}],"totalCount":1}
            """);
        var search = new NotificationHubSearchRequest { SearchTerm = "visit", Sent = false };

        var page = await new NotificationHubServiceApi(h.Client()).GetAllNotificationsAsync(10, 5, search);

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // 10 and 5 appear as path segments in call order. Sent=false is still a set value, so it
        // is sent as "False".
        Assert.Equal("api/NotificationHub/GetAllNotifications/10/5?searchTerm=visit&sent=False", h.Last.PathAndQuery);
        var n = Assert.Single(page!.Items);
        Assert.Equal(77, n.NotificationHubId);
        Assert.Equal("Visit", n.MailSubject);
        Assert.Equal("quota", n.ErrorMessage);
    }
}
