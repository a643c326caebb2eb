/*
 * Admin view of one training badge, with its catalogue fields, an active flag, how many times it
 * was awarded, and an optional rule.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingBadgeAdminResponse
{
    public int BadgeId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Title { get; set; } = string.Empty;
    public string? Description { get; set; }
    public string? Icon { get; set; }
    public string BadgeType { get; set; } = string.Empty;  // 'course', 'practical', 'general'
    public bool IsActive { get; set; }
    public int AwardedCount { get; set; }
    public TrainingBadgeRuleResponse? Rule { get; set; }
}
