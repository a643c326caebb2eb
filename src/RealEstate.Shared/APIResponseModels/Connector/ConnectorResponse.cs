/*
 * A connector with name, description, logo, optional display order and active flag.
 */
namespace RealEstate.Shared.APIResponseModels.Connector;

public class ConnectorResponse
{
    public int ConnectorId { get; set; }
    public string? ConnectorName { get; set; }
    public string? ConnectorDescription { get; set; }
    public string? ConnectorLogoUrl { get; set; }
    public int? ConnectorOrder { get; set; }
    public bool IsActive { get; set; }
}
