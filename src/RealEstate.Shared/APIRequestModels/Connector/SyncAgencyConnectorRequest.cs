/*
 * Request body pairing an agency id with a connector id to sync.
 */
namespace RealEstate.Shared.APIRequestModels.Connector;

public class SyncAgencyConnectorRequest
{
    public int AgencyId { get; set; }
    public int ConnectorId { get; set; }
}
