/*
 * Verifies that CashFlowServiceApi builds GET query strings from only the filters that are set,
 * and maps JSON rows into typed results. Giving only a body makes the handler answer 200. Calling
 * Then part-way through a test makes the following call receive the error status instead. An error
 * status from these endpoints becomes a plain Exception whose message contains the status name.
 */
using System.Net;
using RealEstate.Shared.APIRequestModels.Cashflow;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class CashFlowServiceApiTests
{
    [Fact]
    public async Task GetAllCashFlowAgents_SendsTheSetFiltersAndMapsTheRows()
    {
        var handler = new RecordingHandler(body: """
            [{"cashFlowAgentId":9,"userId":"u-1","agentId":3,"valueDate":"2024-03-15T00:00:00","value":1250.50,"description":"Commission","cashFlowTypeId":2,"cashFlowTypeName":"Sale","transactionId":77,"contractPropertyNumber":"C-100"}]
            """);
        var api = new CashFlowServiceApi(handler.Client());

        var result = await api.GetAllCashFlowAgentsAsync(new CashflowSearchRequest
        {
            UserId = "u-1",
            ContractPropertyNumber = "C-100",
            ValueDateStart = new DateTime(2024, 3, 1),
            ValueDateEnd = new DateTime(2024, 3, 31)
        });

        Assert.Equal(HttpMethod.Get, handler.Last.Method);
        // Dates are formatted as yyyy/MM/dd. The two date keys are all lower case, while userId
        // and contractPropertyNumber keep camel case, and filters that were not set are left out.
        Assert.Equal("api/CashFlow/GetAllCashFlowAgents?userId=u-1&contractPropertyNumber=C-100&valuedatestart=2024/03/01&valuedateend=2024/03/31",
            handler.Last.PathAndQuery);
        var row = Assert.Single(result);
        Assert.Equal(9, row.CashFlowAgentId);
        // The JSON value 1250.50 maps to the decimal 1250.50m.
        Assert.Equal(1250.50m, row.Value);
        Assert.Equal("Sale", row.CashFlowTypeName);
        Assert.Equal(77, row.TransactionId);
    }

    [Fact]
    public async Task GetCashFlowRoyalties_SendsMonthOnlyWithAYear_AndThrowsOnErrorStatus()
    {
        var handler = new RecordingHandler(body: """[{"cashFlowAgencyId":5,"value":300,"entityName":"Agency North"}]""");
        var api = new CashFlowServiceApi(handler.Client());

        // Year 2024 together with month 6 gives both a year and a month parameter after agencyId.
        var rows = await api.GetCashFlowRoyaltiesByAgencyIdAsync(12, new CashflowSearchRequest { Year = 2024, Month = 6 });
        Assert.Equal("api/CashFlow/GetCashFlowRoyaltiesByAgencyId?agencyId=12&year=2024&month=6", handler.Last.PathAndQuery);
        Assert.Equal("Agency North", Assert.Single(rows).EntityName);

        // A Month with no Year is dropped: only agencyId stays in the query.
        await api.GetCashFlowRoyaltiesByAgencyIdAsync(12, new CashflowSearchRequest { Month = 6 });
        Assert.Equal("api/CashFlow/GetCashFlowRoyaltiesByAgencyId?agencyId=12", handler.Last.PathAndQuery);

        handler.Then(HttpStatusCode.InternalServerError, "");
        // Even with an empty body, the message still contains the status name InternalServerError.
        var ex = await Assert.ThrowsAsync<Exception>(() => api.GetCashFlowTypesAsync());
        Assert.Contains("InternalServerError", ex.Message);
    }
}
