/*
 * One connector linked to an agency: link id, agency and connector ids, connector name and logo,
 * active flag and initial status.
 */
namespace RealEstate.Shared.APIResponseModels.Connector;

public class AgencyConnectorResponse
{
    public int AgencyConnectorId { get; set; }
    public int AgencyId { get; set; }
    public int ConnectorId { get; set; }
    public string? ConnectorName { get; set; }
    public string? ConnectorLogoUrl { get; set; }
    public bool IsActive { get; set; }
    public string? InitialConnectorStatus { get; set; }
}
