/*
 * Tests CreditoServiceApi. Search posts its filters as camelCase JSON and maps the returned rows,
 * and listing messages without paging sends default paging values. A failure throws a plain
 * Exception whose message is the response body when there is one. With an empty body, the message
 * is a fixed prefix for that operation followed by the status name.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Credito;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class CreditoServiceApiTests
{
    [Fact]
    public async Task Search_PostsFiltersAndReadsRows()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """[{"creditoProcessId":12,"processNumber":"2026-0142","clientName":"Ana"}]""");
        var api = new CreditoServiceApi(handler.Client());

        var rows = await api.SearchAsync(new CreditoSearchRequest { SearchTerm = "ana", StatusId = 3, Take = 10 });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/Credito/Search", handler.Last.PathAndQuery);
        using var body = JsonDocument.Parse(handler.Last.Body!);
        Assert.Equal("ana", body.RootElement.GetProperty("searchTerm").GetString());
        Assert.Equal(10, body.RootElement.GetProperty("take").GetInt32());
        var row = Assert.Single(rows);
        Assert.Equal(12, row.CreditoProcessId);
        Assert.Equal("2026-0142", row.ProcessNumber);

        await api.GetMessagesAsync(12);
        // Given only the process id, paging defaults to skip=0 and take=20 in the query.
        Assert.Equal("api/Credito/12/Messages?skip=0&take=20", handler.Last.PathAndQuery);
    }

    [Fact]
    public async Task Errors_ThrowWithStatusOrServerMessage()
    {
        var api = new CreditoServiceApi(new RecordingHandler(HttpStatusCode.BadRequest, "Process number exists").Client());
        var ex = await Assert.ThrowsAsync<Exception>(() => api.ImportAsync(new ImportCreditoRequest { ProcessNumber = "1" }));
        // A non-empty error body becomes the exception message unchanged.
        Assert.Equal("Process number exists", ex.Message);

        var silent = new CreditoServiceApi(new RecordingHandler(HttpStatusCode.BadRequest, "").Client());
        ex = await Assert.ThrowsAsync<Exception>(() => silent.ImportAsync(new ImportCreditoRequest()));
        // An empty body falls back to "Error importing credito: " plus the status name, here
        // BadRequest for a 400.
        Assert.Equal("Error importing credito: BadRequest", ex.Message);

        ex = await Assert.ThrowsAsync<Exception>(() => silent.GetByIdAsync(4));
        // GetById uses its own prefix, so the same empty 400 reads "Error getting credito:
        // BadRequest".
        Assert.Equal("Error getting credito: BadRequest", ex.Message);
    }
}
