/*
 * Greeting payload for a client: display names, a flag for whether a name exists, the last sync
 * time in UTC and an optional fallback reason.
 */
namespace RealEstate.Shared.APIResponseModels.Customer;

/// <summary>
/// Response model for GET api/customer/client-greeting.
/// </summary>
public class ClientGreetingResponse
{
    public string? FirstNameDisplay { get; set; }
    public string? FullDisplayName { get; set; }
    public bool HasName { get; set; }
    public DateTime LastSyncedUtc { get; set; }
    public string? FallbackReason { get; set; }
}
