/*
 * Checks MasterSettingsServiceApi.UpdateAsync. It PUTs the settings as camelCase JSON and parses
 * the saved settings from the answer. An error status surfaces as HttpRequestException.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.MasterSettings;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class MasterSettingsServiceApiTests
{
    [Fact]
    public async Task Update_PutsTheSettingsAndParsesTheSavedOnes()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"masterSettingsId":1,"royaltiesRate":6.5,"rankingsVisible":true,"gracePeriodMonths":3}""");

        var saved = await new MasterSettingsServiceApi(h.Client()).UpdateAsync(new UpdateMasterSettingsRequest { RoyaltiesRate = 6.5m, GracePeriodMonths = 3 });

        Assert.Equal(HttpMethod.Put, h.Last.Method);
        Assert.Equal("api/MasterSettings/Update", h.Last.PathAndQuery);
        using var body = JsonDocument.Parse(h.Last.Body!);
        // The decimal 6.5m reaches the JSON as a number that reads back exactly as 6.5.
        Assert.Equal(6.5m, body.RootElement.GetProperty("royaltiesRate").GetDecimal());
        Assert.Equal(6.5m, saved!.RoyaltiesRate);
        Assert.True(saved.RankingsVisible);
        Assert.Equal(3, saved.GracePeriodMonths);
    }

    [Fact]
    public async Task Update_ThrowsOnAnErrorStatus()
    {
        var h = new RecordingHandler(HttpStatusCode.InternalServerError, "{}");

        // The 500 answer alone causes the throw; the request is left at its defaults.
        await Assert.ThrowsAsync<HttpRequestException>(() => new MasterSettingsServiceApi(h.Client()).UpdateAsync(new UpdateMasterSettingsRequest()));
    }
}
