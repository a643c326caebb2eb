using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class ProxyServiceApiTests
{
    [Fact]
    public async Task GetImage_RequestsEscapedUrlAndReturnsServedStream()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, "PNGDATA");

        using var stream = await new ProxyServiceApi(h.Client()).GetImage("https://cdn.x.pt/a b.png?w=1");

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // The whole image URL is escaped as one query value, including ":", "/", "?", "=" and the
        // space as %20.
        Assert.Equal("api/Proxy/GetImage?imageUrl=https%3A%2F%2Fcdn.x.pt%2Fa%20b.png%3Fw%3D1", h.Last.PathAndQuery);
        Assert.Equal("PNGDATA", await new StreamReader(stream!).ReadToEndAsync());
    }

    [Fact]
    public async Task GetImage_ReturnsNullOn404()
    {
        // A 404 gives null even when the body is not empty.
        var h = new RecordingHandler(HttpStatusCode.NotFound, "{}");

        Assert.Null(await new ProxyServiceApi(h.Client()).GetImage("https://cdn.x.pt/missing.png"));
    }
}
