/*
 * Reports a connector sync: success, message, execution id and the property connector ids
 * involved.
 */
namespace RealEstate.Shared.APIResponseModels.Connector;

public class SyncAgencyConnectorResponse
{
    public bool Success { get; set; }
    public string? Message { get; set; }
    public string? ExecutionId { get; set; }
    public List<int> PropertyConnectorIds { get; set; } = new List<int>();
}
