/*
 * Declares theme management: listing with includeInactive, which defaults to false, listing active
 * options, reading by id, create, update and soft delete.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.LandingPages;
using RealEstate.Shared.APIResponseModels.LandingPages;

public interface ILandingPageThemeServiceApi
{
    Task<List<LandingPageThemeListResponse>> GetAllAsync(bool includeInactive = false);
    /// <summary>
    /// Returns the option shape, not the list shape that GetAllAsync returns.
    /// </summary>
    Task<List<LandingPageThemeOptionResponse>> GetActiveAsync();
    Task<LandingPageThemeResponse> GetByIdAsync(int id);
    Task<int> CreateAsync(CreateLandingPageThemeRequest request);
    Task UpdateAsync(int id, UpdateLandingPageThemeRequest request);
    Task SoftDeleteAsync(int id);
}
