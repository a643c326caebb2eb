namespace RealEstate.Shared.APIResponseModels.AppConfig;

/// <summary>Configuration the back end hands to the client app.</summary>
public class ClientAppConfigResponse
{
    public string? Environment { get; set; }
    public Dictionary<string, bool> FeatureFlags { get; set; } = new();
}
