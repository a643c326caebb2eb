/*
 * Holds one agent's ranking row by points and volume, with a nullable position that stays null
 * when unset.
 */
namespace RealEstate.Shared.APIResponseModels.Rankings;

public class MarketNoveltyRankingResponse
{
    public string? AgentName { get; set; }
    public string? AgentPhoto { get; set; }
    public string? AgencyName { get; set; }
    public string? AgencyType { get; set; } // "Work" ou "Franchising"
    public decimal Points { get; set; }
    public decimal Volume { get; set; }
    public int? RankingPosition { get; set; }
}
