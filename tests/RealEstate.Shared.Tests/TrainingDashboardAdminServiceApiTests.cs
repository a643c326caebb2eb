/*
 * Verifies that the admin dashboard client adds topCompletedTake to the query only when it is
 * given. It also checks that the counts and the recent-course list are mapped from the JSON reply.
 */
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class TrainingDashboardAdminServiceApiTests
{
    [Fact]
    public async Task GetDashboard_SendsTheSetTakesAndMapsTheDashboard()
    {
        // The second recent course omits completions, so only the first one's value is checked.
        var handler = new RecordingHandler(body: """{"totalStudents":120,"totalCourses":14,"coursesCompleted":56,"recentCourses":[{"courseId":12,"title":"Negotiation","completions":9},{"courseId":13,"title":"Pricing"}],"topCompletedCourses":[]}""");
        var api = new TrainingDashboardAdminServiceApi(handler.Client());

        var result = await api.GetDashboardAsync(topCompletedTake: 5);

        Assert.Equal("api/TrainingDashboard/admin?topCompletedTake=5", handler.Last.PathAndQuery);
        Assert.Equal(120, result.TotalStudents);
        Assert.Equal(14, result.TotalCourses);
        Assert.Equal(56, result.CoursesCompleted);
        Assert.Equal(2, result.RecentCourses.Count);
        Assert.Equal("Negotiation", result.RecentCourses[0].Title);
        Assert.Equal(9, result.RecentCourses[0].Completions);

        // With no argument nothing is appended to the route, not even an empty query string.
        await api.GetDashboardAsync();
        Assert.Equal("api/TrainingDashboard/admin", handler.Last.PathAndQuery);
    }
}
