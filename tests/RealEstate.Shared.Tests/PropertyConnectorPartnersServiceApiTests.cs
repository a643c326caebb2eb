/*
 * Checks that setting a connector partner's visibility posts the property id, partner id and flag
 * as one camel-case JSON body. It also checks that an empty 200 answer is accepted and that a
 * failing status throws HttpRequestException.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class PropertyConnectorPartnersServiceApiTests
{
    [Fact]
    public async Task SetVisibility_PostsTheThreeValues()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, "");
        var api = new PropertyConnectorPartnersServiceApi(handler.Client());

        // The call returns no value, so the test checks only the request it produced.
        await api.SetVisibilityAsync(14, 3, true);

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/PropertyConnectorPartners/SetVisibility", handler.Last.PathAndQuery);
        using var body = JsonDocument.Parse(handler.Last.Body!);
        Assert.Equal(14, body.RootElement.GetProperty("propertyId").GetInt32());
        Assert.Equal(3, body.RootElement.GetProperty("connectorPartnerId").GetInt32());
        Assert.True(body.RootElement.GetProperty("isVisible").GetBoolean());
    }

    [Fact]
    public async Task SetVisibility_ErrorThrows()
    {
        var api = new PropertyConnectorPartnersServiceApi(new RecordingHandler(HttpStatusCode.Forbidden, "").Client());
        await Assert.ThrowsAsync<HttpRequestException>(() => api.SetVisibilityAsync(14, 3, false));
    }
}
