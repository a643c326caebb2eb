/*
 * Carries a course module with its order and the steps to create inside it.
 */
namespace RealEstate.Shared.APIRequestModels.Training;

public class CreateTrainingCourseModuleRequest
{
    public string Title { get; set; } = string.Empty;
    public string? Subtitle { get; set; }
    public int Order { get; set; }
    public List<CreateTrainingCourseStepRequest> Steps { get; set; } = new();
}
