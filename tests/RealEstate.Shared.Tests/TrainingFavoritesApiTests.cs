/*
 * Covers the favorites client. Adding posts to a course route and maps the returned state, listing
 * passes take as a query value and maps course ids and recent courses, and removing issues a
 * DELETE.
 */
using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class TrainingFavoritesApiTests
{
    [Fact]
    public async Task AddFavorite_PostsTheCourseAndMapsTheState()
    {
        var handler = new RecordingHandler(body: """{"courseId":12,"isFavorite":true}""");
        var api = new TrainingFavoritesApi(handler.Client());

        var state = await api.AddFavoriteAsync(12);

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/TrainingFavorites/12", handler.Last.PathAndQuery);
        Assert.Equal(12, state.CourseId);
        Assert.True(state.IsFavorite);

        // The reply is swapped before the second call, so the add call and the list call each see
        // their own JSON.
        handler.Then(HttpStatusCode.OK, """{"courseIds":[12,15],"recentCourses":[{"courseId":15,"title":"Pricing","progressPercent":40}]}""");
        var favorites = await api.GetFavoritesAsync(take: 4);
        Assert.Equal("api/TrainingFavorites?take=4", handler.Last.PathAndQuery);
        Assert.Equal(new long[] { 12, 15 }, favorites.CourseIds);
        Assert.Equal(40m, Assert.Single(favorites.RecentCourses).ProgressPercent);
    }

    [Fact]
    public async Task RemoveFavorite_ThrowsOnErrorStatus()
    {
        var handler = new RecordingHandler(HttpStatusCode.Unauthorized, "");
        var api = new TrainingFavoritesApi(handler.Client());

        // Unlike the clients that wrap errors in InvalidOperationException, this one lets a 401
        // surface as HttpRequestException.
        await Assert.ThrowsAsync<HttpRequestException>(() => api.RemoveFavoriteAsync(12));
        Assert.Equal(HttpMethod.Delete, handler.Last.Method);
        Assert.Equal("api/TrainingFavorites/12", handler.Last.PathAndQuery);
    }
}
