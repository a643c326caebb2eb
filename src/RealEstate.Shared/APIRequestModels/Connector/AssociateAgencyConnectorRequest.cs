namespace RealEstate.Shared.APIRequestModels.Connector;

/// <summary>
/// Defaults InitialConnectorStatus to "OFF", the opposite of the "ON" default in
/// UpdateInitialConnectorStatusRequest.
/// </summary>
public class AssociateAgencyConnectorRequest
{
    public int AgencyId { get; set; }
    public int ConnectorId { get; set; }
    /// <summary>
    /// Status inicial do Connector para esta agência. Padrão: "OFF"
    /// </summary>
    public string InitialConnectorStatus { get; set; } = "OFF";
}
