/*
 * Checks that upserting a paid-media sheet source posts the request and wraps the outcome in a
 * result rather than throwing. On success the saved source, including its nested column mapping,
 * lands in Data with Success set. On a failing status Success is false, Data is null and Error
 * carries the response body, or a fixed default message when the body is empty.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.PaidMediaLeads;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class PaidMediaSheetSourceServiceApiTests
{
    [Fact]
    public async Task Upsert_PostsTheSourceAndWrapsTheSavedOne()
    {
        var handler = new RecordingHandler(body: """
            {"id":31,"agencyId":2,"campaignName":"Spring","spreadsheetId":"sheet-1","sheetTabName":"Leads","mapping":{"email":"B"},"isEnabled":true}
            """);
        var api = new PaidMediaSheetSourceServiceApi(handler.Client());

        var result = await api.UpsertAsync(new UpsertPaidMediaSheetSourceRequest { AgencyId = 2, CampaignName = "Spring", SpreadsheetId = "sheet-1" });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/PaidMediaSheetSource/Upsert", handler.Last.PathAndQuery);
        var body = JsonDocument.Parse(handler.Last.Body!).RootElement;
        Assert.Equal("Spring", body.GetProperty("campaignName").GetString());
        Assert.Equal("sheet-1", body.GetProperty("spreadsheetId").GetString());
        Assert.True(result.Success);
        Assert.Equal(31, result.Data!.Id);
        // The mapping object in the JSON is read into a typed Mapping whose Email holds the column
        // letter.
        Assert.Equal("B", result.Data.Mapping.Email);
        Assert.True(result.Data.IsEnabled);
    }

    [Fact]
    public async Task Upsert_OnError_ReturnsTheServerMessageOrTheDefault()
    {
        var handler = new RecordingHandler(HttpStatusCode.BadRequest, "Sheet not shared");
        var api = new PaidMediaSheetSourceServiceApi(handler.Client());

        var failed = await api.UpsertAsync(new UpsertPaidMediaSheetSourceRequest());
        Assert.False(failed.Success);
        Assert.Equal("Sheet not shared", failed.Error);
        Assert.Null(failed.Data);

        handler.Then(HttpStatusCode.BadRequest, "");
        // An empty error body falls back to the client's own default text.
        Assert.Equal("Erro ao guardar o vínculo.", (await api.UpsertAsync(new UpsertPaidMediaSheetSourceRequest())).Error);
    }
}
