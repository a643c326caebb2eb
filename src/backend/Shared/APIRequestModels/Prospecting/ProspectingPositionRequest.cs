/*
 * Sends one latitude and longitude reading with an optional zone name and an IsPaused flag.
 */
namespace RealEstate.Shared.APIRequestModels.Prospecting;

public class ProspectingPositionRequest
{
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    public string? Zone { get; set; }
    public bool IsPaused { get; set; }
}
