/*
 * Declares a single call that fetches the training admin dashboard. Both optional counts limit
 * list sizes and default to null.
 */
using RealEstate.Shared.APIResponseModels.Training;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITrainingDashboardAdminServiceApi
{
    Task<TrainingDashboardAdminResponse> GetDashboardAsync(int? recentTake = null, int? topCompletedTake = null);
}
