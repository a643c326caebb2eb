/*
 * Reads the training module's lookup lists from the API. Each method sends one GET to a fixed
 * route under api/TrainingReferenceData and deserializes the JSON array into the matching response
 * list. The methods share only the injected HttpClient and keep no state of their own, so they
 * need no call order. Their relative routes resolve against the client's BaseAddress.
 */
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class TrainingReferenceDataServiceApi : ITrainingReferenceDataServiceApi
    {
        /// <summary>
        /// Injected through the constructor, and its BaseAddress decides which server every route
        /// below reaches.
        /// </summary>
        private readonly HttpClient _http;

        public TrainingReferenceDataServiceApi(HttpClient http)
        {
            _http = http;
        }

        /// <summary>
        /// GetFromJsonAsync throws HttpRequestException for a non-success status. Otherwise the
        /// deserialized list is returned as it comes back, and every method below follows this same
        /// pattern.
        /// </summary>
        public async Task<List<TrainingCourseCategoryResponse>> GetCourseCategoriesAsync() =>
            await _http.GetFromJsonAsync<List<TrainingCourseCategoryResponse>>("api/TrainingReferenceData/CourseCategories");

        public async Task<List<TrainingCourseLevelResponse>> GetCourseLevelsAsync() =>
            await _http.GetFromJsonAsync<List<TrainingCourseLevelResponse>>("api/TrainingReferenceData/CourseLevels");

        public async Task<List<TrainingAudienceProfileResponse>> GetAudienceProfilesAsync() =>
            await _http.GetFromJsonAsync<List<TrainingAudienceProfileResponse>>("api/TrainingReferenceData/AudienceProfiles");

        public async Task<List<TrainingStepTypeResponse>> GetStepTypesAsync() =>
            await _http.GetFromJsonAsync<List<TrainingStepTypeResponse>>("api/TrainingReferenceData/StepTypes");

        public async Task<List<TrainingCourseStatusResponse>> GetCourseStatusesAsync() =>
            await _http.GetFromJsonAsync<List<TrainingCourseStatusResponse>>("api/TrainingReferenceData/CourseStatuses");

        public async Task<List<TrainingEnrollmentStatusResponse>> GetEnrollmentStatusesAsync() =>
            await _http.GetFromJsonAsync<List<TrainingEnrollmentStatusResponse>>("api/TrainingReferenceData/EnrollmentStatuses");

        public async Task<List<TrainingLessonStatusResponse>> GetLessonStatusesAsync() =>
            await _http.GetFromJsonAsync<List<TrainingLessonStatusResponse>>("api/TrainingReferenceData/LessonStatuses");

        public async Task<List<TrainingPointRuleResponse>> GetPointRulesAsync() =>
            await _http.GetFromJsonAsync<List<TrainingPointRuleResponse>>("api/TrainingReferenceData/PointRules");

        public async Task<List<TrainingSettingResponse>> GetSettingsAsync() =>
            await _http.GetFromJsonAsync<List<TrainingSettingResponse>>("api/TrainingReferenceData/Settings");

        public async Task<List<TrainingBadgeResponse>> GetBadgesAsync() =>
            await _http.GetFromJsonAsync<List<TrainingBadgeResponse>>("api/TrainingReferenceData/Badges");

        /// <summary>
        /// This reads trainers through the reference route, while TrainingTrainerAdminServiceApi
        /// reads api/TrainingTrainer with a different response type.
        /// </summary>
        public async Task<List<TrainingTrainerResponse>> GetTrainersAsync() =>
            await _http.GetFromJsonAsync<List<TrainingTrainerResponse>>("api/TrainingReferenceData/Trainers");
    }
}
