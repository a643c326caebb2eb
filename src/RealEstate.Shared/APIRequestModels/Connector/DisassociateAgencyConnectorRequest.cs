/*
 * Request body pairing an agency id with a connector id for disassociation.
 */
namespace RealEstate.Shared.APIRequestModels.Connector;

public class DisassociateAgencyConnectorRequest
{
    public int AgencyId { get; set; }
    public int ConnectorId { get; set; }
}
