/*
 * Checks that the inspector client issues a GET to list inspected users and parses the array. It
 * also checks that the update PUTs both ids as route segments.
 */
using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class UserInspectorServiceApiTests
{
    [Fact]
    public async Task GetAllUsersInspected_ParsesTheList()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """[{"userInspectorId":3,"inspectorName":"Rui","inspectedUserId":"u-9","inspectedEmail":"ana@x.pt"}]""");

        var list = await new UserInspectorServiceApi(h.Client()).GetAllUsersInspectedAsync();

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        Assert.Equal("api/UserInspector/GetAllUsersInspected", h.Last.PathAndQuery);
        // The list result is nullable, hence the ! before the single-row check.
        var row = Assert.Single(list!);
        Assert.Equal(3, row.UserInspectorId);
        Assert.Equal("u-9", row.InspectedUserId);
    }

    [Fact]
    public async Task UpdateInspectedUser_PutsTheIdsAndThrowsOnAnErrorStatus()
    {
        var h = new RecordingHandler(HttpStatusCode.Forbidden, "{}");

        // A 403 is not translated: HttpRequestException escapes, and the request is still
        // recorded.
        await Assert.ThrowsAsync<HttpRequestException>(() => new UserInspectorServiceApi(h.Client()).UpdateInspectedUser(3, "u-9"));

        Assert.Equal(HttpMethod.Put, h.Last.Method);
        Assert.Equal("api/UserInspector/UpdateInspectedUser/3/u-9", h.Last.PathAndQuery);
    }
}
