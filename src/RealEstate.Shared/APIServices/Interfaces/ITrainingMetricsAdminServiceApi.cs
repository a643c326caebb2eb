/*
 * Declares a single call that fetches the training admin metrics. Two optional counts, each null
 * by default, size the popular and completion lists.
 */
using RealEstate.Shared.APIResponseModels.Training;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITrainingMetricsAdminServiceApi
{
    Task<TrainingMetricsAdminResponse> GetMetricsAsync(int? popularTake = null, int? completionTake = null);
}
