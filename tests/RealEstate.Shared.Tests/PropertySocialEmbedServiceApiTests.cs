/*
 * Checks the social embed client. Adding an embed posts the request and reads the stored embed,
 * and browsing sends the platform as an escaped query value and reads a list. Failures throw
 * InvalidOperationException with the server's text or a status line. The handler's answer is
 * swapped with Then, so one client covers both the add and the browse.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Overview;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class PropertySocialEmbedServiceApiTests
{
    [Fact]
    public async Task Add_PostsRequestAndReadsEmbed()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """{"propertySocialEmbedId":8,"platform":"instagram","url":"https://ig/p/1","likesCount":12}""");
        var api = new PropertySocialEmbedServiceApi(handler.Client());

        var embed = await api.AddAsync(new AddPropertySocialEmbedRequest { PropertyId = 4, Platform = "instagram", Url = "https://ig/p/1" });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/PropertySocialEmbed/Add", handler.Last.PathAndQuery);
        using var body = JsonDocument.Parse(handler.Last.Body!);
        Assert.Equal(4, body.RootElement.GetProperty("propertyId").GetInt32());
        Assert.Equal("https://ig/p/1", body.RootElement.GetProperty("url").GetString());
        Assert.Equal(8, embed.PropertySocialEmbedId);
        Assert.Equal(12, embed.LikesCount);

        handler.Then(HttpStatusCode.OK, """[{"platform":"tiktok","externalId":"t1"}]""");
        var items = await api.BrowseAsync("tik tok");
        // The space in the platform name becomes %20 here, unlike the plus signs in the property
        // search query.
        Assert.Equal("api/PropertySocialEmbed/Browse?platform=tik%20tok", handler.Last.PathAndQuery);
        Assert.Equal("t1", Assert.Single(items).ExternalId);
    }

    [Fact]
    public async Task Errors_ThrowServerMessageOrStatus()
    {
        var api = new PropertySocialEmbedServiceApi(new RecordingHandler(HttpStatusCode.BadRequest, "Unsupported url").Client());
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.AddAsync(new AddPropertySocialEmbedRequest()));
        Assert.Equal("Unsupported url", ex.Message);

        api = new PropertySocialEmbedServiceApi(new RecordingHandler(HttpStatusCode.ServiceUnavailable, "").Client());
        // The refresh call follows the same error rule as add, showing the numeric status when the
        // body is empty.
        ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.RefreshByPropertyAsync(4));
        Assert.Equal("Server returned 503.", ex.Message);
    }
}
