/*
 * Declares paged listing, reading, creating, updating and deleting of website news items, each
 * addressed by integer id.
 */
using RealEstate.Shared.APIRequestModels.WebsiteNews;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.WebsiteNews;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IWebsiteNewsServiceApi
{
    /// <summary>
    /// skip and take select the page, and search carries the filter criteria.
    /// </summary>
    Task<ListPagedResponse<WebsiteNewsListResponse>> GetAllWebsiteNewsAsync(int skip, int take, WebsiteNewsSearchRequest search);
    Task<WebsiteNewsEditResponse> GetWebsiteNewsByIdAsync(int id);
    /// <summary>
    /// Returns the new item's integer id, which the get, update and delete calls take.
    /// </summary>
    Task<int> CreateWebsiteNewsAsync(CreateWebsiteNewsRequest request);
    Task UpdateWebsiteNewsAsync(int id, UpdateWebsiteNewsRequest request);
    Task DeleteWebsiteNewsAsync(int id);
}
