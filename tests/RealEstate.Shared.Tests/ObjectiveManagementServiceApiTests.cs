/*
 * Checks that the objective-management client builds its request paths and maps the answers. It
 * drives the client through a RecordingHandler that returns a canned status and body and records
 * each request. The first test reads the JSON into the objective response. The second switches the
 * handler's answer between calls with Then, so one client sees no content, then a number, then an
 * error.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIResponseModels.ObjectiveManagement;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class ObjectiveManagementServiceApiTests
{
    [Fact]
    public async Task GetAgencyGroupBillingObjectives_SendsEveryAgencyIdAndMapsTheObjectives()
    {
        var handler = new RecordingHandler(body: """
            {"agencyBusinessPlanObjectiveId":11,"year":2024,"totals":{"totalRevenue":98000.5,"actualAgents":7},"monthlyObjectives":[{}, {}]}
            """);
        var api = new ObjectiveManagementServiceApi(handler.Client());

        var result = await api.GetAgencyGroupBillingObjectivesByYearAsync(new List<int> { 3, 5 }, 2024);

        // Each id in the list becomes its own agencyIds key, in list order, after the year in the
        // path.
        Assert.Equal("api/objectiveManagement/GetAgencyGroupBillingObjectivesByYear/2024?agencyIds=3&agencyIds=5", handler.Last.PathAndQuery);
        Assert.Equal(11, result!.AgencyBusinessPlanObjectiveId);
        Assert.Equal(98000.5m, result.Totals.TotalRevenue);
        Assert.Equal(7, result.Totals.ActualAgents);
        Assert.Equal(2, result.MonthlyObjectives.Count);
    }

    [Fact]
    public async Task NullableDecimal_IsNullOnNoContent_AndUpdateObjective_IsFalseOnError()
    {
        var handler = new RecordingHandler(HttpStatusCode.NoContent, "");
        var api = new ObjectiveManagementServiceApi(handler.Client());

        // A 204 with an empty body maps to null rather than to zero or an exception.
        Assert.Null(await api.GetAverageCommissionRateAsync(4, 2024));
        Assert.Equal("api/objectiveManagement/GetAverageCommissionRate/4/2024", handler.Last.PathAndQuery);

        handler.Then(HttpStatusCode.OK, "4.25");
        Assert.Equal(4.25m, await api.GetAverageCommissionRateAsync(4, 2024));

        handler.Then(HttpStatusCode.BadRequest, "");
        // A 400 answer is reported as false instead of throwing.
        var ok = await api.UpdateObjectiveAsync(40, new BusinessPlanObjectiveEditResponse { TargetAgents = 9 }, true, false, false);
        Assert.False(ok);
        Assert.Equal(HttpMethod.Put, handler.Last.Method);
        // The three flags go out as True and False with capital letters, the form bool.ToString
        // gives.
        Assert.Equal("api/objectiveManagement/UpdateObjective/40?isBilling=True&isListing=False&isLead=False", handler.Last.PathAndQuery);
        // The edit object is sent in the PUT body with camel-case property names.
        Assert.Equal(9, JsonDocument.Parse(handler.Last.Body!).RootElement.GetProperty("targetAgents").GetInt32());
    }
}
