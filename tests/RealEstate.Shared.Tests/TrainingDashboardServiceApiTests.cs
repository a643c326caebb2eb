/*
 * Checks that the learner dashboard client puts both take values into the query string,
 * continueTake before badgeTake. It also checks that the nested stats object and the course and
 * badge lists are mapped.
 */
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class TrainingDashboardServiceApiTests
{
    [Fact]
    public async Task GetDashboard_SendsTheSetTakesAndMapsStatsAndBadges()
    {
        // An empty object in continueCourses still counts as one item, which is all the Single
        // check below needs.
        var handler = new RecordingHandler(body: """
            {"stats":{"pointsTotal":340,"currentStreakDays":4,"coursesCompleted":3},
             "continueCourses":[{}],"completedCourses":[],
             "recentBadges":[{"badgeId":7,"code":"STREAK_3","title":"3-day streak"}]}
            """);
        var api = new TrainingDashboardServiceApi(handler.Client());

        var result = await api.GetDashboardAsync(continueTake: 6, badgeTake: 3);

        Assert.Equal("api/TrainingDashboard?continueTake=6&badgeTake=3", handler.Last.PathAndQuery);
        Assert.Equal(340, result.Stats.PointsTotal);
        Assert.Equal(4, result.Stats.CurrentStreakDays);
        Assert.Single(result.ContinueCourses);
        var badge = Assert.Single(result.RecentBadges);
        Assert.Equal("STREAK_3", badge.Code);
    }
}
