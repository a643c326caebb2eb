/*
 * Holds prospecting totals and streak. CurrentRank is nullable, so a missing rank stays null
 * rather than reading 0.
 */
namespace RealEstate.Shared.APIResponseModels.Prospecting;

public class ProspectingStatsResponse
{
    public int TotalSessions { get; set; }
    public int TotalSeconds { get; set; }
    public int WeekSeconds { get; set; }
    public double TotalDistanceMeters { get; set; }
    public int? CurrentRank { get; set; }
    public int StreakDays { get; set; }
}
