using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

public class CreateTrainingBadgeRequest
{
    [Required, MaxLength(50)]
    public string Code { get; set; } = string.Empty;

    [Required, MaxLength(200)]
    public string Title { get; set; } = string.Empty;

    public string? Description { get; set; }

    public string? Icon { get; set; }

    [Required]
    public string BadgeType { get; set; } = string.Empty;

    public bool IsActive { get; set; } = true;

    public TrainingBadgeRuleRequest? Rule { get; set; }
}
