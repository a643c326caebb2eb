/*
 * Tests BusinessTrackerServiceApi's kanban reads, card transitions and error handling. The first
 * test compares three routes that carry the scope differently: the buyer kanban as the enum's
 * number, the portfolio kanban as its name, and the column cards as a query value. Transition
 * calls post camel-case JSON and read a numeric outcome. A 404 turns into a NotFound outcome
 * rather than an exception.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.BusinessTracker;
using RealEstate.Shared.APIServices;
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.Tests;

public class BusinessTrackerServiceApiTests
{
    [Fact]
    public async Task Kanban_BuildsRouteAndFiltersAndReadsColumns()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """{"columns":[{"kanbanColumnId":4,"columnKey":"visits","columnName":"Visits","totalCount":1,"cards":[{"cardId":9,"title":"T1"}]}]}""");
        var api = new BusinessTrackerServiceApi(handler.Client());

        var board = await api.GetKanbanBuyersAsync(BusinessTrackerBuyerScopeEnum.Rent, search: "a b", activeMonths: 6,
            agencyId: 3, agentId: "u1", includeSummary: false);

        Assert.Equal(HttpMethod.Get, handler.Last.Method);
        // Rent is expected as 5 in the path; the optional filters follow in argument order, with
        // spaces as + and the boolean in lower case.
        Assert.Equal("api/BusinessTracker/Buyers/Kanban/5?search=a+b&activeMonths=6&agencyId=3&agentId=u1&includeSummary=false",
            handler.Last.PathAndQuery);
        var column = Assert.Single(board.Columns);
        Assert.Equal("visits", column.ColumnKey);
        Assert.Equal(9, Assert.Single(column.Cards).CardId);

        await api.GetKanbanPortfolioAsync(BusinessTrackerPropertyScopeEnum.Rent);
        // Here the property scope goes in by name, with no query string since no filters were
        // given.
        Assert.Equal("api/BusinessTracker/Kanban/Rent", handler.Last.PathAndQuery);

        await api.GetPropertiesColumnCardsAsync("to do", BusinessTrackerPropertyScopeEnum.Sale, 20, 10, agencyId: 2);
        // The column key is escaped into the path, so "to do" becomes to+do; unset filters are
        // left out of the query.
        Assert.Equal("api/BusinessTracker/Columns/Properties/to+do/Cards?scope=Sale&skip=20&take=10&agencyId=2", handler.Last.PathAndQuery);
    }

    [Fact]
    public async Task Transition_PostsRequestAndReadsOutcome()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"outcome":2}""");
        var api = new BusinessTrackerServiceApi(handler.Client());

        var result = await api.TransitionCardAsync(11, new BusinessTrackerCardTransitionRequest { Kanban = "portfolio", TargetKanbanColumnId = 7 });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/BusinessTracker/Cards/11/Transition", handler.Last.PathAndQuery);
        using var body = JsonDocument.Parse(handler.Last.Body!);
        Assert.Equal("portfolio", body.RootElement.GetProperty("kanban").GetString());
        Assert.Equal(7, body.RootElement.GetProperty("targetKanbanColumnId").GetInt32());
        // The numeric outcome 2 in the JSON is expected to read as NeedsConfirmation.
        Assert.Equal(KanbanTransitionOutcome.NeedsConfirmation, result.Outcome);
    }

    [Fact]
    public async Task Error_StatusGives_NotFound_Outcome()
    {
        var handler = new RecordingHandler(HttpStatusCode.NotFound, "");
        var api = new BusinessTrackerServiceApi(handler.Client());

        var transition = await api.OnHoldCardAsync(3, new BusinessTrackerCardOnHoldRequest());
        var promote = await api.PromoteProspectAsync(3, new BusinessTrackerPromoteProspectRequest());

        Assert.Equal(KanbanTransitionOutcome.NotFound, transition.Outcome);
        Assert.Equal(PromoteProspectOutcome.NotFound, promote.Outcome);
        // Last holds the promote call, since it ran second.
        Assert.Equal("api/BusinessTracker/Cards/3/PromoteProspect", handler.Last.PathAndQuery);
    }
}
