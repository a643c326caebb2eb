/*
 * One badge rule: a rule type with a numeric target, an optional scope given by type and id, and
 * raw JSON parameters.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingBadgeRuleResponse
{
    public int BadgeRuleId { get; set; }
    public string RuleType { get; set; } = string.Empty;
    public int TargetValue { get; set; }
    public string? ScopeType { get; set; }
    public long? ScopeId { get; set; }
    public string? ParamsJson { get; set; }
    public bool IsActive { get; set; }
}
