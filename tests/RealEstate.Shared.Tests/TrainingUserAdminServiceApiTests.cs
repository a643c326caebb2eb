/*
 * Covers the user admin client. The user id is escaped into the route, blank ids skip the HTTP
 * call entirely, a 404 gives null, and the badge reset posts to a nested route built from the user
 * id and the badge id.
 */
using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class TrainingUserAdminServiceApiTests
{
    [Fact]
    public async Task GetUserDetail_EscapesTheUserIdAndMapsTheDetail()
    {
        var handler = new RecordingHandler(body: """
            {"userId":"a b","fullName":"Ana Silva","lastActivityDate":"2024-05-02","stats":{"pointsTotal":90},
             "badges":[{"badgeId":2,"code":"FIRST","title":"First"}],"certificates":[]}
            """);
        var api = new TrainingUserAdminServiceApi(handler.Client());

        // The id contains a space, which appears as %20 in the path rather than the '+' used in
        // query strings.
        var detail = await api.GetUserDetailAsync("a b");

        Assert.Equal("api/TrainingUsers/admin/a%20b", handler.Last.PathAndQuery);
        Assert.Equal("Ana Silva", detail!.FullName);
        Assert.Equal(new DateOnly(2024, 5, 2), detail.LastActivityDate);
        Assert.Equal(90, detail.Stats.PointsTotal);
        Assert.Equal("FIRST", Assert.Single(detail.Badges).Code);
    }

    [Fact]
    public async Task EmptyUserIdSendsNothing_MissingUserIsNull_ResetPostsTheRoute()
    {
        var handler = new RecordingHandler(HttpStatusCode.NotFound, "");
        var api = new TrainingUserAdminServiceApi(handler.Client());

        Assert.Null(await api.GetUserDetailAsync(" "));
        await api.ResetUserTrainingAsync("");
        // Both a whitespace id and an empty id return without sending anything, so the handler has
        // recorded no request yet.
        Assert.Empty(handler.Requests);

        Assert.Null(await api.GetUserDetailAsync("u-9"));

        handler.Then(HttpStatusCode.OK, "");
        await api.ResetUserBadgeAsync("u-9", 4);
        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/TrainingUsers/admin/u-9/badges/4/reset", handler.Last.PathAndQuery);
    }
}
