/*
 * Carries a new training badge with code, title, type and an optional rule. The badge is active
 * unless IsActive is set to false.
 */
namespace RealEstate.Shared.APIRequestModels.Training;

public class CreateTrainingBadgeRequest
{
    public string Code { get; set; } = string.Empty;
    public string Title { get; set; } = string.Empty;
    public string? Description { get; set; }
    public string? Icon { get; set; }
    public string BadgeType { get; set; } = string.Empty;
    public bool IsActive { get; set; } = true;
    public TrainingBadgeRuleRequest? Rule { get; set; }
}
