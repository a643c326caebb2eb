/*
 * Same shape as the create form, except that its steps use UpdateTrainingCourseStepRequest.
 */
namespace RealEstate.Shared.APIRequestModels.Training;

public class UpdateTrainingCourseModuleRequest
{
    public string Title { get; set; } = string.Empty;
    public string? Subtitle { get; set; }
    public int Order { get; set; }
    public List<UpdateTrainingCourseStepRequest> Steps { get; set; } = new();
}
