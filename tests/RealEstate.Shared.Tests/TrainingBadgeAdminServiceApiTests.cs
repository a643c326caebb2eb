using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Training;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class TrainingBadgeAdminServiceApiTests
{
    [Fact]
    public async Task CreateBadge_PostsTheBadgeWithItsRuleAndReturnsTheNewId()
    {
        // The bare JSON number "42" is read as the new id.
        var handler = new RecordingHandler(body: "42");
        var api = new TrainingBadgeAdminServiceApi(handler.Client());

        var id = await api.CreateBadgeAsync(new CreateTrainingBadgeRequest
        {
            Code = "FIRST_COURSE",
            Title = "First course",
            BadgeType = "course",
            Rule = new TrainingBadgeRuleRequest { RuleType = "COURSES_COMPLETED", TargetValue = 1 }
        });

        Assert.Equal(42, id);
        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/TrainingBadge", handler.Last.PathAndQuery);
        var body = JsonDocument.Parse(handler.Last.Body!).RootElement;
        Assert.Equal("FIRST_COURSE", body.GetProperty("code").GetString());
        Assert.Equal("COURSES_COMPLETED", body.GetProperty("rule").GetProperty("ruleType").GetString());
    }

    [Fact]
    public async Task Errors_NotFoundIsNull_OtherStatusesThrowTheServerMessage()
    {
        // A 404 gives null, while other error statuses throw.
        var handler = new RecordingHandler(HttpStatusCode.NotFound, "");
        var api = new TrainingBadgeAdminServiceApi(handler.Client());

        Assert.Null(await api.GetBadgeAsync(5));
        Assert.Equal("api/TrainingBadge/5", handler.Last.PathAndQuery);

        // The next request gets the 409. The exception message is the JSON "message" value alone,
        // with nothing added.
        handler.Then(HttpStatusCode.Conflict, """{"message":"Code already used"}""");
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(
            () => api.UpdateBadgeAsync(5, new UpdateTrainingBadgeRequest { Code = "X", Title = "X", BadgeType = "general" }));
        Assert.Equal("Code already used", ex.Message);
        Assert.Equal(HttpMethod.Put, handler.Last.Method);
    }
}
