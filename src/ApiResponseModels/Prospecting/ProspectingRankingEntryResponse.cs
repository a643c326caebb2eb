/*
 * Holds one agent's ranking row: identity, position, total time in seconds, distance in meters,
 * session count and an IsMe flag.
 */
namespace RealEstate.Shared.APIResponseModels.Prospecting;

public class ProspectingRankingEntryResponse
{
    public int AgentId { get; set; }
    public string? FullName { get; set; }
    public string? Initials { get; set; }
    public string? Photo { get; set; }
    public string? Agency { get; set; }
    public int Rank { get; set; }
    public int TotalSeconds { get; set; }
    public double TotalDistanceMeters { get; set; }
    public int SessionCount { get; set; }
    public bool IsMe { get; set; }
}
