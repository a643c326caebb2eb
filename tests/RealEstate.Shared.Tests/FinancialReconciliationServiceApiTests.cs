/*
 * Tests FinancialReconciliationServiceApi. The drift report maps into open and closed scopes with
 * their nested contracts and column diffs. A month reconciliation posts the year and month as JSON
 * and reads back the batch counts and a GUID batch id. Scopes expose IDriftScopeIdentity, so
 * shared identity fields can be read through the interface. An error status on reconciliation
 * gives null instead of an exception.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIResponseModels.Reconciliation;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class FinancialReconciliationServiceApiTests
{
    [Fact]
    public async Task GetDrift_MapsOpenAndClosedScopes()
    {
        var handler = new RecordingHandler(body: """
            {"openCount":1,"closedCount":1,
             "open":[{"isAgency":true,"participantId":8,"year":2024,"month":0,"agencyName":"North",
                      "contracts":[{"prospectPropertyId":3,"value":1000,"number":"SC-3"}],
                      "columns":[{"expected":100,"actual":90,"diff":10,"column":"royalties"}]}],
             "closed":[{"isAgency":false,"participantId":21,"year":2023,"month":11,"agentAliasName":"Ana"}]}
            """);
        var api = new FinancialReconciliationServiceApi(handler.Client());

        var result = await api.GetDriftAsync();

        Assert.Equal("api/FinancialReconciliation/Drift", handler.Last.PathAndQuery);
        Assert.Equal(1, result!.OpenCount);
        // Assigning to the interface type checks that the open scope implements
        // IDriftScopeIdentity.
        IDriftScopeIdentity open = Assert.Single(result.Open);
        Assert.True(open.IsAgency);
        Assert.Equal(8, open.ParticipantId);
        // A month of 0 in the data comes through unchanged as 0.
        Assert.Equal(0, open.Month);
        Assert.Equal("SC-3", Assert.Single(result.Open[0].Contracts).Number);
        // Diff is 10, matching expected 100 less actual 90 in the data.
        Assert.Equal(10m, Assert.Single(result.Open[0].Columns).Diff);
        var closed = Assert.Single(result.Closed);
        Assert.False(closed.IsAgency);
        Assert.Equal("Ana", closed.AgentAliasName);
    }

    [Fact]
    public async Task ReconcileMonth_PostsYearAndMonth_ReturnsBatch_OrNullOnError()
    {
        var handler = new RecordingHandler(body: """{"processed":4,"skippedClosedMonth":1,"failed":0,"batchId":"6f1c1b8e-3a3e-4c1e-9a57-0b4b8f6f2a10"}""");
        var api = new FinancialReconciliationServiceApi(handler.Client());

        var batch = await api.ReconcileMonthAsync(2024, 5);

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/FinancialReconciliation/ReconcileMonth", handler.Last.PathAndQuery);
        // The year and month travel in a JSON body, not in the path or the query.
        var body = JsonDocument.Parse(handler.Last.Body!).RootElement;
        Assert.Equal(2024, body.GetProperty("year").GetInt32());
        Assert.Equal(5, body.GetProperty("month").GetInt32());
        Assert.Equal(4, batch!.Processed);
        // The batchId string is parsed into a Guid.
        Assert.Equal(Guid.Parse("6f1c1b8e-3a3e-4c1e-9a57-0b4b8f6f2a10"), batch.BatchId);

        handler.Then(HttpStatusCode.BadRequest, """{"message":"closed"}""");
        // A 400 gives null, and the JSON message it carried is not surfaced.
        Assert.Null(await api.ReconcileMonthAsync(2024, 5));
    }
}
