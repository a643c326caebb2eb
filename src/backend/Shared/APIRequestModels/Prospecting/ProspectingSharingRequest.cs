/*
 * Turns sharing on or off, sending a Version number alongside the flag.
 */
namespace RealEstate.Shared.APIRequestModels.Prospecting;

public class ProspectingSharingRequest
{
    public bool Enabled { get; set; }
    public int Version { get; set; }
}
