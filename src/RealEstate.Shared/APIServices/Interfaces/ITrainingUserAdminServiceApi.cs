/*
 * Declares per-user training administration keyed by string user id: listing, detail, and resets
 * of one course, badge, certificate or the user's whole training.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RealEstate.Shared.APIResponseModels.Training;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITrainingUserAdminServiceApi
{
    Task<List<TrainingUserAdminListItemResponse>> GetUsersAsync();
    Task<TrainingUserAdminDetailResponse> GetUserDetailAsync(string userId);
    /// <summary>
    /// Course ids are long while badge ids are int.
    /// </summary>
    Task ResetUserCourseAsync(string userId, long courseId);
    Task ResetUserBadgeAsync(string userId, int badgeId);
    Task ResetUserCertificateAsync(string userId, long courseId);
    Task ResetUserTrainingAsync(string userId);
}
