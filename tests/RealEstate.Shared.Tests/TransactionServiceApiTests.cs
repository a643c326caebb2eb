/*
 * Checks the transaction client against a handler primed with replies served in call order. An
 * update PUTs the request as JSON, and a get reads the transaction back. Errors become exceptions
 * whose text is the server's Message field, or a fixed prefix plus the status name, or a not-found
 * message.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Transaction;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class TransactionServiceApiTests
{
    [Fact]
    public async Task UpdateTransaction_PutsRequestAnd_GetTransaction_ReadsIt()
    {
        // The first queued reply answers the update with an empty 200, and the second answers the
        // get.
        var handler = new RecordingHandler()
            .Then(HttpStatusCode.OK, "")
            .Then(HttpStatusCode.OK, """{"transactionId":6,"contractPropertyId":21,"guaranteeValue":5000.25}""");
        var api = new TransactionServiceApi(handler.Client());

        await api.UpdateTransactionAsync(new UpdateTransactionRequest { TransactionId = 6, GuaranteeValue = 5000.25m });
        Assert.Equal(HttpMethod.Put, handler.Last.Method);
        Assert.Equal("api/Transaction/UpdateTransaction", handler.Last.PathAndQuery);
        // The decimal is read from the serialized body to show that it keeps its two fractional
        // digits.
        using (var body = JsonDocument.Parse(handler.Last.Body!))
            Assert.Equal(5000.25m, body.RootElement.GetProperty("guaranteeValue").GetDecimal());

        var transaction = await api.GetTransactionAsync(6);
        Assert.Equal("api/Transaction/GetTransaction/6", handler.Last.PathAndQuery);
        Assert.Equal(21, transaction.ContractPropertyId);
        Assert.Equal(5000.25m, transaction.GuaranteeValue);
    }

    [Fact]
    public async Task Errors_ThrowServerMessageOrStatus()
    {
        var handler = new RecordingHandler()
            .Then(HttpStatusCode.BadRequest, """{"Message":"Transaction closed"}""")
            .Then(HttpStatusCode.BadRequest, "not json")
            .Then(HttpStatusCode.NotFound, "");
        var api = new TransactionServiceApi(handler.Client());

        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.UpdateTransactionAsync(new UpdateTransactionRequest()));
        Assert.Equal("Transaction closed", ex.Message);
        // When the 400 body is not JSON, the message falls back to a fixed prefix followed by the
        // status name.
        ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.UpdateTransactionAsync(new UpdateTransactionRequest()));
        Assert.Equal("Error updating Transaction: BadRequest", ex.Message);
        // ThrowsAsync<Exception> demands exactly the base Exception type, so a subclass thrown for
        // the 404 would fail this check.
        var notFound = await Assert.ThrowsAsync<Exception>(() => api.GetTransactionAsync(6));
        Assert.Equal("Transaction Id not found.", notFound.Message);
    }
}
