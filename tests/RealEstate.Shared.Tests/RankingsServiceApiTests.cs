using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Rankings;
using RealEstate.Shared.APIServices;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.Tests;

public class RankingsServiceApiTests
{
    [Fact]
    public async Task GetAllAgentsRankings_SendsTheSetFiltersAndMapsTheRanking()
    {
        // A null aboveAgent must be accepted, as it is for the top-ranked agent here.
        var handler = new RecordingHandler(body: """
            [{"agentName":"Ana","agencyName":"North","totalRanking":15000.5,"rankingPosition":1,"aboveAgent":null,"belowAgent":{"name":"Rui","rankingPosition":2}}]
            """);
        var api = new RankingsServiceApi(handler.Client());

        var result = await api.GetAllAgentsRankingsAsync(rankingMonth: 5, rankingYear: 2024, agencyGroup: true, companyGroupName: "Group");

        // The boolean is written "True" with a capital, unlike the lowercase "true" in the other
        // clients' queries.
        Assert.Equal("api/Rankings/GetAllAgentsRankings?rankingMonth=5&rankingYear=2024&agencyGroup=True&companyGroupName=Group", handler.Last.PathAndQuery);
        var row = Assert.Single(result!);
        Assert.Equal("Ana", row.AgentName);
        Assert.Equal(15000.5m, row.TotalRanking);
        Assert.Equal("Rui", row.BelowAgent!.Name);
    }

    [Fact]
    public async Task AvailablePeriods_MapsMonthsAndYears_AndAreEmptyOnError()
    {
        var handler = new RecordingHandler(body: """{"availableMonths":[1,2,3],"availableYears":[2023,2024]}""");
        // This is called through the interface, so the interface members must map to the same
        // endpoints.
        IRankingsServiceApi api = new RankingsServiceApi(handler.Client());

        var periods = await api.GetHappyClientsAvailablePeriodsAsync(2024);
        Assert.Equal("api/Rankings/GetHappyClientsAvailablePeriods?filterYear=2024", handler.Last.PathAndQuery);
        // The JSON names availableMonths and availableYears map to AvailableRankingMonths and
        // AvailableRankingYears.
        Assert.Equal(new[] { 1, 2, 3 }, periods.AvailableRankingMonths);
        Assert.Equal(new[] { 2023, 2024 }, periods.AvailableRankingYears);

        // After a 500, the period calls return empty lists and the total-ranking call returns
        // null, with nothing thrown.
        handler.Then(HttpStatusCode.InternalServerError, "");
        var empty = await api.GetAvailableRankingPeriodsAsync();
        Assert.Empty(empty.AvailableRankingMonths);
        Assert.Empty(empty.AvailableRankingYears);
        Assert.Null(await api.GetUserTotalRankingAsync());
    }

    [Fact]
    public async Task CreateAwardType_PostsTheAwardAndMapsTheSavedOne()
    {
        var handler = new RecordingHandler(body: """{"agentAwardTypeId":6,"agentAwardTypeName":"Gold","awardRevenue":50000,"awardYear":2025,"isActive":true}""");
        var api = new RankingsServiceApi(handler.Client());

        var award = await api.CreateAwardTypeAsync(new UpsertAwardTypeRequest { AgentAwardTypeName = "Gold", AwardRevenue = 50000m, AwardYear = 2025 });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/Rankings/CreateAwardType", handler.Last.PathAndQuery);
        // The award is posted as camelCase JSON, and the saved copy is read back from the answer.
        Assert.Equal("Gold", JsonDocument.Parse(handler.Last.Body!).RootElement.GetProperty("agentAwardTypeName").GetString());
        Assert.Equal(6, award!.AgentAwardTypeId);
        Assert.Equal(50000m, award.AwardRevenue);
        Assert.Equal(2025, award.AwardYear);
    }
}
