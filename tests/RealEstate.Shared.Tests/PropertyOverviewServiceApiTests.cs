/*
 * Checks the property overview client. Linking a valuation posts the request and reads back the
 * valuation, and optional query values appear only when they carry something. Valuation errors
 * throw InvalidOperationException with the server's text or a status line. Each handler here holds
 * one canned answer, so several calls in one test get the same body and only the recorded paths
 * differ.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Overview;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class PropertyOverviewServiceApiTests
{
    [Fact]
    public async Task LinkValuation_PostsRequestAndReadsValuation()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"valuationId":"v-1","estimateType":"Rent","avgPrice":1200.5}""");
        var api = new PropertyOverviewServiceApi(handler.Client());

        var valuation = await api.LinkValuationAsync(new LinkPropertyValuationRequest { ProspectPropertyId = 4, PropertyValuationId = 9, EstimateType = "Rent" });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/PropertyOverview/LinkValuation", handler.Last.PathAndQuery);
        using var body = JsonDocument.Parse(handler.Last.Body!);
        Assert.Equal(9, body.RootElement.GetProperty("propertyValuationId").GetInt32());
        Assert.Equal("v-1", valuation.ValuationId);
        Assert.Equal(1200.5m, valuation.AvgPrice);
    }

    [Fact]
    public async Task Optional_QueryValuesAreAddedOnlyWhenGiven()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"items":[],"total":0,"hasMore":true}""");
        var api = new PropertyOverviewServiceApi(handler.Client());

        // Skip and take go in the query, and the category is escaped and appended after them.
        var page = await api.GetTimelinePageAsync(4, 10, 5, "price change");
        Assert.Equal("api/PropertyOverview/GetTimelinePage/4?skip=10&take=5&category=price%20change", handler.Last.PathAndQuery);
        Assert.True(page.HasMore);
        // A whitespace category is treated as absent and leaves no empty category key behind.
        await api.GetTimelinePageAsync(4, 0, 5, " ");
        Assert.Equal("api/PropertyOverview/GetTimelinePage/4?skip=0&take=5", handler.Last.PathAndQuery);

        // This flag is written in lower case, unlike the capitalised booleans of the objective
        // client.
        await api.GetOverviewAsync(4, forceRefresh: true);
        Assert.Equal("api/PropertyOverview/GetOverview/4?forceRefresh=true", handler.Last.PathAndQuery);
        // Leaving forceRefresh at its default sends no query string at all.
        await api.GetOverviewAsync(4);
        Assert.Equal("api/PropertyOverview/GetOverview/4", handler.Last.PathAndQuery);
    }

    [Fact]
    public async Task Valuation_ErrorThrowsServerMessageOrStatus()
    {
        var api = new PropertyOverviewServiceApi(new RecordingHandler(HttpStatusCode.BadRequest, "No address").Client());
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.RequestValuationAsync(4));
        Assert.Equal("No address", ex.Message);

        api = new PropertyOverviewServiceApi(new RecordingHandler(HttpStatusCode.BadGateway, "").Client());
        // The unlink call uses the same fallback text for an empty error body.
        ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.UnlinkValuationAsync(4));
        Assert.Equal("Server returned 502.", ex.Message);
    }
}
