using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

public class UpdateTrainingCourseModuleRequest
{
    [Required, MaxLength(200)]
    public string Title { get; set; } = string.Empty;

    [MaxLength(1000)]
    public string? Subtitle { get; set; }

    public int Order { get; set; }

    public List<UpdateTrainingCourseStepRequest> Steps { get; set; } = new();
}
