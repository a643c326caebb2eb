/*
 * Declares landing page calls: listing templates, listing pages with an optional agency filter,
 * reading detail by id, and create, update, publish and delete.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.LandingPages;
using RealEstate.Shared.APIResponseModels.LandingPages;

public interface ILandingPageServiceApi
{
    Task<List<LandingPageTemplateResponse>> GetTemplatesAsync();
    Task<List<LandingPageListResponse>> GetAllAsync(int? agencyId = null);
    Task<LandingPageDetailResponse> GetByIdAsync(int id);
    /// <summary>
    /// Keyed by a template slug and an agent slug instead of an int id.
    /// </summary>
    Task<LandingPagePublicResponse> GetPublicAsync(string templateSlug, string agentSlug);
    Task<int> CreateAsync(CreateLandingPageRequest request);
    Task UpdateAsync(int id, UpdateLandingPageRequest request);
    /// <summary>
    /// One method covers both publishing and unpublishing, chosen by the publish flag.
    /// </summary>
    Task PublishAsync(int id, bool publish);
    Task DeleteAsync(int id);
}
