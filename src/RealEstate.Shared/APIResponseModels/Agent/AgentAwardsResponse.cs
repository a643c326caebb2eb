/*
 * One award of an agent: type id and name, image, active flag, and optional revenue, year and
 * display order.
 */
namespace RealEstate.Shared.APIResponseModels.Agent;

public class AgentAwardsResponse
{
    public int AgentAwardTypeId { get; set; }
    public string? AgentAwardTypeName { get; set; }
    public string? ImageUrl { get; set; }
    public bool IsActive { get; set; }
    public decimal? AwardRevenue { get; set; }
    public int? AwardYear { get; set; }
    public int? Order { get; set; }
}
