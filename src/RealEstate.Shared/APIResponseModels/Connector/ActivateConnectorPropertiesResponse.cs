/*
 * Reports success, a message and how many properties were activated.
 */
namespace RealEstate.Shared.APIResponseModels.Connector;

public class ActivateConnectorPropertiesResponse
{
    public bool Success { get; set; }
    public string? Message { get; set; }
    public int ActivatedCount { get; set; }
}
