/*
 * Links a connector to an agency; it is like AgencyConnectorResponse without the logo or the
 * active flag.
 */
namespace RealEstate.Shared.APIResponseModels.Connector;

public class ConnectorAssociationResponse
{
    public int AgencyConnectorId { get; set; }
    public int AgencyId { get; set; }
    public int ConnectorId { get; set; }
    public string? ConnectorName { get; set; }
    public string? InitialConnectorStatus { get; set; }
}
