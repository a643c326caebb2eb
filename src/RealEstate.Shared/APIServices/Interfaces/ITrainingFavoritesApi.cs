/*
 * Declares calls that read a user's favourite training courses, as a summary limited by an
 * optional take or as a full course list. It also declares calls that add or remove one course by
 * id. Add and remove each return the resulting favourite state, so a caller can update its view
 * from the returned value.
 */
using RealEstate.Shared.APIResponseModels.Training;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITrainingFavoritesApi
{
    Task<TrainingFavoritesResponse> GetFavoritesAsync(int? take = null, CancellationToken cancellationToken = default);
    Task<List<TrainingCourseListResponse>> GetFavoriteCoursesAsync(CancellationToken cancellationToken = default);
    Task<TrainingFavoriteStateResponse> AddFavoriteAsync(long courseId, CancellationToken cancellationToken = default);
    Task<TrainingFavoriteStateResponse> RemoveFavoriteAsync(long courseId, CancellationToken cancellationToken = default);
}
