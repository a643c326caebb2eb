/*
 * Tests BannerServiceApi. The paged list sends skip and take in the path and the filters in the
 * query, then parses the items and the total count. An update answered with 400 still sends its
 * PUT body but reports false rather than throwing.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Banner;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class BannerServiceApiTests
{
    [Fact]
    public async Task GetAllBanners_SendsTheFiltersAndParsesThePage()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            {"items":[{"bannerId":5,"bannerName":"Summer","bannerFileDesktop":"d.jpg","placement":"homepage","order":2}],"totalCount":1}
            """);
        var api = new BannerServiceApi(h.Client());

        var page = await api.GetAllBannersAsync(0, 10, new BannerSearchRequest { SearchTerm = "summer sale", Placement = "homepage" });

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // Skip 0 and take 10 become /0/10, and the space in the search term is expected to be
        // encoded as +.
        Assert.Equal("api/banner/GetAllBanners/0/10?searchTerm=summer+sale&placement=homepage", h.Last.PathAndQuery);
        Assert.Equal(1, page.TotalCount);
        var banner = Assert.Single(page.Items);
        Assert.Equal("Summer", banner.BannerName);
        Assert.Equal("d.jpg", banner.BannerFileDesktop);
        Assert.Equal(2, banner.Order);
    }

    [Fact]
    public async Task UpdateBanner_ReturnsFalseOnAnErrorStatus()
    {
        var h = new RecordingHandler(HttpStatusCode.BadRequest, "{}");

        var ok = await new BannerServiceApi(h.Client()).UpdateBannerAsync(5, new UpdateBannerRequest { BannerId = 5, BannerName = "Winter" });

        // Unlike the agency update, which throws on a 400, this call returns false.
        Assert.False(ok);
        Assert.Equal(HttpMethod.Put, h.Last.Method);
        Assert.Equal("api/banner/UpdateBanner/5", h.Last.PathAndQuery);
        using var body = JsonDocument.Parse(h.Last.Body!);
        Assert.Equal("Winter", body.RootElement.GetProperty("bannerName").GetString());
    }
}
