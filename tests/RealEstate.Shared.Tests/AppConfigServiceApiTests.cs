/*
 * Tests AppConfigServiceApi.GetAsync: a 200 answer is parsed into the environment and feature
 * flags, and a 401 makes the call throw UnauthorizedAccessException.
 */
using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class AppConfigServiceApiTests
{
    [Fact]
    public async Task Get_ReadsTheAppConfiguration()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"environment":"Staging","featureFlags":{"whatsApp":true}}""");

        var config = await new AppConfigServiceApi(h.Client()).GetAsync();

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        Assert.Equal("api/appconfig", h.Last.PathAndQuery);
        Assert.Equal("Staging", config.Environment);
        // Flag keys keep the JSON's casing and the dictionary's default comparer is
        // case-sensitive, so the key must be spelled whatsApp.
        Assert.True(config.FeatureFlags["whatsApp"]);
    }

    [Fact]
    public async Task Get_ThrowsUnauthorizedOn401()
    {
        var h = new RecordingHandler(HttpStatusCode.Unauthorized, "");

        await Assert.ThrowsAsync<UnauthorizedAccessException>(() => new AppConfigServiceApi(h.Client()).GetAsync());
    }
}
