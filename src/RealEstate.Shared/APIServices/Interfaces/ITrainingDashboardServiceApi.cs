/*
 * Declares a single call that fetches a learner's training dashboard. Three optional counts, each
 * null by default, size the continue-watching, completed and badge sections.
 */
using RealEstate.Shared.APIResponseModels.Training;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITrainingDashboardServiceApi
{
    Task<TrainingDashboardResponse> GetDashboardAsync(
        int? continueTake = null,
        int? completedTake = null,
        int? badgeTake = null);
}
