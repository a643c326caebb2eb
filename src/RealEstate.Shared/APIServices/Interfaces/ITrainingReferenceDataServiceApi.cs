/*
 * Declares read-only calls, each returning the full list of one training reference table: course
 * categories, levels, audience profiles, step types, course, enrollment and lesson statuses, point
 * rules, settings, badges and trainers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RealEstate.Shared.APIResponseModels.Training;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITrainingReferenceDataServiceApi
{
    Task<List<TrainingCourseCategoryResponse>> GetCourseCategoriesAsync();
    Task<List<TrainingCourseLevelResponse>> GetCourseLevelsAsync();
    Task<List<TrainingAudienceProfileResponse>> GetAudienceProfilesAsync();
    Task<List<TrainingStepTypeResponse>> GetStepTypesAsync();
    Task<List<TrainingCourseStatusResponse>> GetCourseStatusesAsync();
    Task<List<TrainingEnrollmentStatusResponse>> GetEnrollmentStatusesAsync();
    Task<List<TrainingLessonStatusResponse>> GetLessonStatusesAsync();
    Task<List<TrainingPointRuleResponse>> GetPointRulesAsync();
    Task<List<TrainingSettingResponse>> GetSettingsAsync();
    Task<List<TrainingBadgeResponse>> GetBadgesAsync();
    /// <summary>
    /// Returns TrainingTrainerResponse items, a separate type from the TrainingTrainerAdminResponse
    /// returned by the trainer admin interface.
    /// </summary>
    Task<List<TrainingTrainerResponse>> GetTrainersAsync();
}
