/*
 * Checks that the admin metrics client sends both take values as query parameters under the
 * admin/metrics route. It also checks that the three lists in the reply are mapped.
 */
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class TrainingMetricsAdminServiceApiTests
{
    [Fact]
    public async Task GetMetrics_SendsTheSetTakesAndMapsTheMetrics()
    {
        var handler = new RecordingHandler(body: """
            {"popularCourses":[{"courseId":15,"title":"Pricing","completions":21}],"completionRates":[{"courseId":12,"title":"Negotiation","completionRate":0.75}],
             "generalStats":[{"label":"Active learners","value":"48"}]}
            """);
        var api = new TrainingMetricsAdminServiceApi(handler.Client());

        var result = await api.GetMetricsAsync(popularTake: 5, completionTake: 8);

        Assert.Equal("api/TrainingDashboard/admin/metrics?popularTake=5&completionTake=8", handler.Last.PathAndQuery);
        Assert.Equal(21, Assert.Single(result.PopularCourses).Completions);
        var rate = Assert.Single(result.CompletionRates);
        Assert.Equal("Negotiation", rate.Title);
        // The rate is compared as a double and read as 0.75, not scaled to a percentage; general
        // stat values stay strings.
        Assert.Equal(0.75, rate.CompletionRate);
        Assert.Equal("48", Assert.Single(result.GeneralStats).Value);
    }
}
