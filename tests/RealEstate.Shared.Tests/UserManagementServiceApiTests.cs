/*
 * Tests the user management client, built by a helper with a real string localizer over the shared
 * resources, so its error messages match the resource text. The list call must encode paging and
 * filters, adding onlyActive=true although the request never sets it. Error statuses must give
 * null for a missing user, or an ApplicationException whose message comes from the server body or
 * a resource format.
 */
using System.Net;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using RealEstate.Shared.APIRequestModels.User;
using RealEstate.Shared.APIRequestModels.UserManagement;
using RealEstate.Shared.APIServices;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.Tests;

public class UserManagementServiceApiTests
{
    private static UserManagementServiceApi Create(RecordingHandler h) => new(h.Client(),
        new StringLocalizer<RealEstateResources>(new ResourceManagerStringLocalizerFactory(Options.Create(new LocalizationOptions()), NullLoggerFactory.Instance)));

    [Fact]
    public async Task GetAllUsers_SendsTheFiltersAndParsesThePage()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"items":[{"userId":"u-1","fullName":"Ana Silva","roleName":"Agent"}],"totalCount":1}""");

        var page = await Create(h).GetAllUsersAsync(0, 10, new UserSearchRequest { SearchTerm = "ana", AgencyId = 2, RoleId = "r-agent" });

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        Assert.Equal("api/UserManagement/GetAllUsers/0/10?searchTerm=ana&onlyActive=true&agencyId=2&roleId=r-agent", h.Last.PathAndQuery);
        var user = Assert.Single(page.Items);
        Assert.Equal("Ana Silva", user.FullName);
    }

    [Fact]
    public async Task Error_StatusesGiveNullOrMessagesFromTheServerAndTheResource()
    {
        var h = new RecordingHandler(HttpStatusCode.NotFound, "{}");
        var api = Create(h);

        Assert.Null(await api.GetUserAsync(email: "ana@x.pt"));
        // The @ in the email is percent-encoded in the query.
        Assert.Equal("api/UserManagement/GetUser?email=ana%40x.pt", h.Last.PathAndQuery);

        h.Then(HttpStatusCode.BadGateway, "metricool down");
        var ex = await Assert.ThrowsAsync<ApplicationException>(() => api.GenerateMetricoolTokenAsync(new MetricoolTokenRequest { UserId = "u-1" }));
        Assert.Equal("api/UserIntegrations/Metricool/Generate", h.Last.PathAndQuery);
        // The message is a resource text followed by the raw body of the 502 reply.
        Assert.Equal("Could not generate the SocialMoon token: metricool down", ex.Message);

        h.Then(HttpStatusCode.BadRequest, """{"message":"email already used"}""");
        ex = await Assert.ThrowsAsync<ApplicationException>(() => api.CreateUserAsync(new CreateUserRequest { Email = "ana@x.pt" }));
        // Here the whole message is the lowercase message field of the error JSON, with no
        // resource prefix.
        Assert.Equal("email already used", ex.Message);
    }
}
