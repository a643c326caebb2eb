namespace RealEstate.Shared.APIServices;

/// <summary>
/// Configuration options for the marketing templates API client.
/// </summary>
public class MarketingTemplatesApiOptions
{
    /// <summary>
    /// Initialised with null!, so both must be assigned before the client uses them.
    /// </summary>
    public string BaseUrl { get; set; } = null!;
    public string ApiKey { get; set; } = null!;
}
