/*
 * Covers DevelopmentAdminServiceApi. Bulk unit creation and contract generation post to paths
 * under the development id. Failures throw HttpRequestException carrying either the JSON message
 * field or the raw text body. The second test queues three replies that three different methods
 * consume in call order. The dropdown test shows that the client filters out unpublished
 * developments and orders the rest by name.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Development;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class DevelopmentAdminServiceApiTests
{
    [Fact]
    public async Task BulkCreateUnits_PostsUnitsAndReadsResult()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """{"createdCount":1,"units":[{"developmentUnitId":31,"developmentId":5,"reference":"A1"}]}""");
        var api = new DevelopmentAdminServiceApi(handler.Client());

        // The collection initializer adds to the request's existing Units list rather than
        // assigning a new one.
        var result = await api.BulkCreateUnitsAsync(5, new BulkCreateUnitsRequest { Units = { new UnitModel { Reference = "A1", Bedrooms = 2 } } });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        // Development id 5 sits in the path, ahead of the units/bulk segments.
        Assert.Equal("api/development/5/units/bulk", handler.Last.PathAndQuery);
        using var body = JsonDocument.Parse(handler.Last.Body!);
        Assert.Equal("A1", body.RootElement.GetProperty("units")[0].GetProperty("reference").GetString());
        Assert.Equal(1, result.CreatedCount);
        Assert.Equal(31, Assert.Single(result.Units).DevelopmentUnitId);
    }

    [Fact]
    public async Task GenerateContracts_ReadsResultAndErrorsThrowServerMessage()
    {
        // The three replies are used in order: generate-contracts succeeds, then create fails with
        // a JSON message, then update fails with plain text.
        var handler = new RecordingHandler()
            .Then(HttpStatusCode.OK, """{"generatedCount":2,"contractPropertyIds":[90,91]}""")
            .Then(HttpStatusCode.BadRequest, """{"message":"Slug already used"}""")
            .Then(HttpStatusCode.Conflict, "plain text");
        var api = new DevelopmentAdminServiceApi(handler.Client());

        var result = await api.GenerateContractsAsync(5, new GenerateContractsRequest { ContactId = 8, DurationInMonths = 6 });
        Assert.Equal("api/development/5/units/generate-contracts", handler.Last.PathAndQuery);
        Assert.Equal(2, result.GeneratedCount);
        Assert.Equal(new[] { 90, 91 }, result.ContractPropertyIds);

        var ex = await Assert.ThrowsAsync<HttpRequestException>(() => api.CreateAsync(new CreateDevelopmentRequest { Name = "N", Slug = "s" }));
        // With a JSON body that has a message property, the exception carries that message rather
        // than the raw JSON.
        Assert.Equal("Slug already used", ex.Message);
        ex = await Assert.ThrowsAsync<HttpRequestException>(() => api.UpdateAsync(1, new UpdateDevelopmentRequest()));
        // With a body that is not JSON, the raw text becomes the message.
        Assert.Equal("plain text", ex.Message);
    }

    [Fact]
    public async Task PublishedListForDropdown_KeepsPublishedSortedByName()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """[{"name":"Zeta","isPublished":true},{"name":"Draft","isPublished":false},{"name":"Alfa","isPublished":true}]""");
        var api = new DevelopmentAdminServiceApi(handler.Client());

        var list = await api.GetPublishedListForDropdownAsync();

        // The full admin list is fetched, and the filtering happens after it is received.
        Assert.Equal("api/development/admin", handler.Last.PathAndQuery);
        // Worked example: Zeta, Draft, Alfa arrive, Draft is dropped as unpublished, and the rest
        // sort to Alfa, Zeta.
        Assert.Equal(new[] { "Alfa", "Zeta" }, list.Select(d => d.Name));
    }
}
