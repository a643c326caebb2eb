/*
 * Declares the admin calls to list, read, create, update and delete training badges.
 */
using RealEstate.Shared.APIRequestModels.Training;
using RealEstate.Shared.APIResponseModels.Training;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITrainingBadgeAdminServiceApi
{
    Task<List<TrainingBadgeAdminResponse>> GetBadgesAsync();
    Task<TrainingBadgeAdminResponse> GetBadgeAsync(int badgeId);
    /// <summary>
    /// Yields an int, while every other call is keyed by an int badgeId.
    /// </summary>
    Task<int> CreateBadgeAsync(CreateTrainingBadgeRequest request);
    Task UpdateBadgeAsync(int badgeId, UpdateTrainingBadgeRequest request);
    /// <summary>
    /// Deletion returns a response object rather than nothing, so the caller gets a result back to
    /// inspect.
    /// </summary>
    Task<TrainingBadgeDeleteResponse> DeleteBadgeAsync(int badgeId);
}
