/*
 * Reports a finished prospecting session: start and end times, a duration, distance, street count,
 * zone names, and a three-level route array that may be null.
 */
namespace RealEstate.Shared.APIRequestModels.Prospecting;

public class CreateProspectingSessionRequest
{
    public DateTime StartedAt { get; set; }
    public DateTime EndedAt { get; set; }
    public int DurationSeconds { get; set; }
    public double DistanceMeters { get; set; }
    public int StreetCount { get; set; }
    public List<string> Zones { get; set; } = new();
    public double[][][]? Route { get; set; }
}
