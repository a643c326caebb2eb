/*
 * Holds total seconds spent for one zone name.
 */
namespace RealEstate.Shared.APIResponseModels.Prospecting;

public class ProspectingZoneResponse
{
    public string? Zone { get; set; }
    public int TotalSeconds { get; set; }
}
