/*
 * Request body carrying a connector id and the active flag to set.
 */
namespace RealEstate.Shared.APIRequestModels.Connector;

public class ToggleConnectorActiveRequest
{
    public int ConnectorId { get; set; }
    public bool IsActive { get; set; }
}
