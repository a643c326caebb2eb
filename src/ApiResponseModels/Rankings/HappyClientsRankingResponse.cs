/*
 * Holds one agent's ranking row by transaction count and volume. RankingPosition is nullable, so
 * an unranked row carries null.
 */
namespace RealEstate.Shared.APIResponseModels.Rankings;

public class HappyClientsRankingResponse
{
    public string? AgentName { get; set; }
    public string? AgentPhoto { get; set; }
    public string? AgencyName { get; set; }
    public string? AgencyType { get; set; } // "Work" ou "Franchising"
    public int TransactionsCount { get; set; }
    public decimal Volume { get; set; }
    public int? RankingPosition { get; set; }
}
