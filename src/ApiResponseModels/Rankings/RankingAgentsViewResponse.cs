/*
 * Holds one agent's ranking view: total and position, the next award with the amount remaining,
 * the current award, the gap to the agent below, and brief details of the neighbours above and
 * below. Every value is nullable, so any part, AboveAgent and BelowAgent included, may be absent.
 */
namespace RealEstate.Shared.APIResponseModels.Rankings;

public class RankingAgentsViewResponse
{
    public string? AgentName { get; set; }
    public string? AgentPhoto { get; set; }
    public string? AgencyName { get; set; }
    public string? AgencyType { get; set; }
    public string? AgencyGroup { get; set; } // "Normal" ou "Franchising"

    public decimal? TotalRanking { get; set; }
    public int? RankingPosition { get; set; }

    // Próxima premiação
    public string? NextAwardName { get; set; }
    public decimal? RemainingAmount { get; set; }

    // Informações da premiação atual (onde consultor está)
    public int? CurrentAwardId { get; set; }
    public string? CurrentAwardName { get; set; }
    public string? CurrentAwardImage { get; set; }

    // Diferença com consultor abaixo
    public decimal? DifferenceWithBelow { get; set; }

    // Informações dos consultores próximos
    public AgentRankingInfo? AboveAgent { get; set; }
    public AgentRankingInfo? BelowAgent { get; set; }

    /// <summary>
    /// Used for both AboveAgent and BelowAgent. It carries no totals, so DifferenceWithBelow is the
    /// only gap figure.
    /// </summary>
    public class AgentRankingInfo
    {
        public string? Name { get; set; }
        public string? Photo { get; set; }
        public string? AgencyName { get; set; }
        public string? AgencyType { get; set; }
        public int? RankingPosition { get; set; }
    }
}
