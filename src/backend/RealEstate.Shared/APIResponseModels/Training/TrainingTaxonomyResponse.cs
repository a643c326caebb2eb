/*
 * Defines lookup-list items for course categories, levels, audience profiles, step types and
 * statuses as positional record structs that compare by value.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

public record struct TrainingCourseCategoryResponse(
    int CategoryId,
    string Code,
    string Name,
    string? Description,
    int Order,
    bool IsActive);

public record struct TrainingCourseLevelResponse(
    int LevelId,
    string Code,
    string Name,
    int Order,
    bool IsActive);

public record struct TrainingAudienceProfileResponse(
    int ProfileId,
    string Code,
    string Name,
    string? Description,
    int Order,
    bool IsActive);

/// <summary>
/// Byte ids limit these lists to the values 0 to 255, and a default instance holds a null Name
/// despite the non-nullable annotation.
/// </summary>
public record struct TrainingStepTypeResponse(
    byte StepTypeId,
    string Name);

public record struct TrainingCourseStatusResponse(
    byte CourseStatusId,
    string Name);

public record struct TrainingEnrollmentStatusResponse(
    byte EnrollmentStatusId,
    string Name);
