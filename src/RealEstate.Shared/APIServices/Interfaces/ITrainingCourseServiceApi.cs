/*
 * Declares the training course operations. These cover course create, read, update, delete, status
 * and publish, a learner's progress and rating, quiz attempts, continue-watching, and document
 * uploads for steps. Course ids are longs throughout, and quiz calls need both the course id and
 * the quiz id. A quiz attempt is started with StartQuizAttemptAsync and then submitted with
 * SubmitQuizAttemptAsync, and ResetQuizAttemptsAsync clears a course's attempts.
 */
using RealEstate.Shared.APIRequestModels.Training;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Models;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITrainingCourseServiceApi
{
    /// <summary>
    /// Both images are optional and default to null. The returned long is of the same type as the
    /// courseId the other methods take.
    /// </summary>
    Task<long> CreateCourseAsync(
        CreateTrainingCourseRequest request,
        CourseImageUpload? heroImage = null,
        CourseImageUpload? thumbnailImage = null);

    Task<TrainingCourseDetailResponse> GetCourseDetailAsync(long courseId);

    Task<TrainingCourseProgressResponse> GetCourseProgressAsync(long courseId);

    /// <summary>
    /// Paging is by skip and take, so page 3 of 20 items means skip 40 and take 20. The search
    /// model narrows results before paging.
    /// </summary>
    Task<ListPagedResponse<TrainingCourseListResponse>> GetAllTrainingCoursesAsync(int skip, int take, TrainingCourseSearchRequest search);

    Task DeleteCourseAsync(long courseId);

    Task<TrainingCourseProgressResponse> UpdateCourseProgressAsync(long courseId, TrainingCourseProgressUpdateRequest request);

    Task UpdateCourseAsync(
        long courseId,
        UpdateTrainingCourseRequest request,
        CourseImageUpload? heroImage = null,
        CourseImageUpload? thumbnailImage = null);

    Task UpdateCourseStatusAsync(long courseId, UpdateTrainingCourseStatusRequest request);

    Task PublishCourseAsync(long courseId);

    Task<TrainingCourseRatingResponse> GetCourseRatingAsync(long courseId);

    Task<TrainingCourseRatingResponse> RateCourseAsync(long courseId, TrainingCourseRatingRequest request);

    Task<TrainingQuizAttemptStartResponse> StartQuizAttemptAsync(long courseId, long quizId, TrainingQuizAttemptStartRequest request);

    Task<TrainingQuizAttemptSubmitResponse> SubmitQuizAttemptAsync(long courseId, long quizId, TrainingQuizAttemptSubmitRequest request);

    Task ResetQuizAttemptsAsync(long courseId);

    /// <summary>
    /// Returns at most the requested count, which is 12 when take is omitted.
    /// </summary>
    Task<List<TrainingCourseContinueWatchingResponse>> GetContinueWatchingCoursesAsync(int take = 12);

    /// <summary>
    /// Not tied to any course or step id. The result is nullable, so callers must handle a null
    /// string.
    /// </summary>
    Task<string?> UploadStepDocumentAsync(
    Stream fileStream,
    string fileName,
    string contentType);
}
