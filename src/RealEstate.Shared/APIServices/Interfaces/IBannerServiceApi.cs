/*
 * Defines banner operations: create returns a long id, list filters by placement, paging uses
 * skip, take and a search filter, the edit read may return null, and update and delete take an int
 * id and return a bool.
 */
using RealEstate.Shared.APIRequestModels.Banner;
using RealEstate.Shared.APIResponseModels.Banner;
using RealEstate.Shared.APIResponseModels.Commom;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IBannerServiceApi
{
    Task<long> CreateBannerAsync(CreateBannerRequest request);
    Task<List<BannerListResponse>> ListAsync(string placement = "homepage");
    Task<ListPagedResponse<BannerListResponse>> GetAllBannersAsync(int skip, int take, BannerSearchRequest search);
    Task<BannerEditResponse?> GetBannerEditByIdAsync(int bannerId);
    Task<bool> UpdateBannerAsync(int bannerId, UpdateBannerRequest request);
    Task<bool> DeleteBannerAsync(int bannerId);
}
