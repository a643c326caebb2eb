/*
 * Covers the current-user client: a 200 is parsed into a nullable value, a 401 gives null, and a
 * 204 from the email lookup gives a null id.
 */
using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class UserServiceApiTests
{
    [Fact]
    public async Task GetUserContext_ParsesTheCurrentUser()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            {"userId":"u-1","email":"ana@x.pt","userRole":"Agent","isMaster":false,"agencies":[{"agencyId":2,"agencyName":"Lisboa"}]}
            """);

        var user = await new UserServiceApi(h.Client()).GetUserContextAsync();

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        Assert.Equal("api/User/currentuser", h.Last.PathAndQuery);
        // The result is a nullable struct, so its fields are read through Value.
        Assert.Equal("u-1", user!.Value.UserId);
        Assert.Equal("Agent", user.Value.UserRole);
        Assert.Equal("Lisboa", user.Value.Agencies.Single().AgencyName);
    }

    [Fact]
    public async Task Unauthorized_GivesNullAndNoContentGivesNoUserId()
    {
        var h = new RecordingHandler(HttpStatusCode.Unauthorized, "");
        var api = new UserServiceApi(h.Client());

        Assert.Null(await api.GetUserContextAsync());

        h.Then(HttpStatusCode.NoContent, "");
        Assert.Null(await api.GetUserIdByEmail("ana@x.pt"));
        // The email is placed in the route without escaping its @.
        Assert.Equal("api/User/GetUserIdByEmail/ana@x.pt", h.Last.PathAndQuery);
    }
}
