/*
 * Checks the public link client. Creating a link posts the contract property, contact, expiry days
 * and visible sections as camel-case JSON, then reads the link back and parses its unique id into
 * a Guid. Failures from update and create both throw InvalidOperationException carrying the
 * server's text, or a status line for an empty body.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class PropertyPublicLinkServiceApiTests
{
    [Fact]
    public async Task Create_PostsValuesAndReadsLink()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """{"propertyPublicLinkId":3,"contractPropertyId":21,"uniqueId":"6f9619ff-8b86-d011-b42d-00cf4fc964ff","publicUrl":"https://x/l/3"}""");
        var api = new PropertyPublicLinkServiceApi(handler.Client());

        // The contact id is a long, and the visible sections are a single comma-separated string.
        var link = await api.CreateAsync(21, 500L, 30, "summary,market");

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/PropertyPublicLink/Create", handler.Last.PathAndQuery);
        using var body = JsonDocument.Parse(handler.Last.Body!);
        Assert.Equal(21, body.RootElement.GetProperty("contractPropertyId").GetInt32());
        Assert.Equal(500, body.RootElement.GetProperty("contactId").GetInt64());
        Assert.Equal(30, body.RootElement.GetProperty("expirationDays").GetInt32());
        Assert.Equal("summary,market", body.RootElement.GetProperty("visibleSections").GetString());
        Assert.Equal("https://x/l/3", link.PublicUrl);
        Assert.Equal(Guid.Parse("6f9619ff-8b86-d011-b42d-00cf4fc964ff"), link.UniqueId);
    }

    [Fact]
    public async Task Update_ErrorThrowsServerMessageOrStatus()
    {
        var api = new PropertyPublicLinkServiceApi(new RecordingHandler(HttpStatusCode.BadRequest, "Link expired").Client());
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.UpdateAsync(3, 10, false, "a", "b", "c"));
        Assert.Equal("Link expired", ex.Message);

        api = new PropertyPublicLinkServiceApi(new RecordingHandler(HttpStatusCode.NotFound, "").Client());
        // Contact and expiry may be null and the call is still sent.
        ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.CreateAsync(21, null, null));
        Assert.Equal("Server returned 404.", ex.Message);
    }
}
