/*
 * Tests the website news client. Listing puts the two paging numbers into the route and the
 * filters into the query. Updating PUTs the request as camel-cased JSON and lets an error status
 * throw HttpRequestException.
 */
using System.Net;
using RealEstate.Shared.APIRequestModels.WebsiteNews;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class WebsiteNewsServiceApiTests
{
    [Fact]
    public async Task GetAll_SendsFiltersAndParsesPage()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"items":[{"websiteNewsId":3,"title":"Nova loja","visible":true}],"totalCount":11}""");

        var page = await new WebsiteNewsServiceApi(h.Client()).GetAllWebsiteNewsAsync(10, 5,
            new WebsiteNewsSearchRequest { SearchTerm = "loja nova", Visible = false, OrderBy = "publishDate", Order = "desc" });

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // Visible=false is still sent, so a false flag is not dropped, and orderBy and order are
        // passed exactly as given.
        Assert.Equal("api/websitenews/GetAllWebsiteNews/10/5?searchTerm=loja+nova&visible=false&orderBy=publishDate&order=desc", h.Last.PathAndQuery);
        Assert.Equal(11, page.TotalCount);
        var item = Assert.Single(page.Items);
        Assert.Equal(3, item.WebsiteNewsId);
        Assert.Equal("Nova loja", item.Title);
    }

    [Fact]
    public async Task Update_PutsBodyAndThrowsOnError()
    {
        var h = new RecordingHandler(HttpStatusCode.InternalServerError, "{}");

        // The id appears both in the route and in the body.
        await Assert.ThrowsAsync<HttpRequestException>(() => new WebsiteNewsServiceApi(h.Client())
            .UpdateWebsiteNewsAsync(3, new UpdateWebsiteNewsRequest { WebsiteNewsId = 3, Title = "Nova loja" }));

        Assert.Equal(HttpMethod.Put, h.Last.Method);
        Assert.Equal("api/websitenews/UpdateWebsiteNews/3", h.Last.PathAndQuery);
        Assert.Contains("\"title\":\"Nova loja\"", h.Last.Body);
    }
}
