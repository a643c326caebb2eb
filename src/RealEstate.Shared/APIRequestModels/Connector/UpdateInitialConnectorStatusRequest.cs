/*
 * Request body for an agency-connector link's initial status string, which is "ON" when left
 * unset.
 */
namespace RealEstate.Shared.APIRequestModels.Connector;

public class UpdateInitialConnectorStatusRequest
{
    public int AgencyConnectorId { get; set; }
    public string InitialConnectorStatus { get; set; } = "ON";
}
