/*
 * Declares trainer administration: list, get by id, create, update and delete, with optional photo
 * and signature image uploads on create and update.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.Training;
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Models;

namespace RealEstate.Shared.APIServices.Interfaces
{
    public interface ITrainingTrainerAdminServiceApi
    {
        Task<List<TrainingTrainerAdminResponse>> GetTrainersAsync();
        Task<TrainingTrainerAdminResponse> GetTrainerAsync(int trainerId);
        /// <summary>
        /// Returns the new trainer's id; photo and signature default to null when omitted.
        /// </summary>
        Task<int> CreateTrainerAsync(
            CreateTrainingTrainerRequest request,
            CourseImageUpload? photo = null,
            CourseImageUpload? signature = null);
        Task UpdateTrainerAsync(
            int trainerId,
            UpdateTrainingTrainerRequest request,
            CourseImageUpload? photo = null,
            CourseImageUpload? signature = null);
        /// <summary>
        /// Returns a TrainingTrainerDeleteResponse rather than nothing, so callers read the outcome
        /// from it.
        /// </summary>
        Task<TrainingTrainerDeleteResponse> DeleteTrainerAsync(int trainerId);
    }
}
