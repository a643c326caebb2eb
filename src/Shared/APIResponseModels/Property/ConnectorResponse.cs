/*
 * Carries a connector's display data: nullable name and logo URL.
 */
namespace RealEstate.Shared.APIResponseModels.Property
{
    public class ConnectorResponse
    {
        public string? ConnectorName { get; set; }
        public string? ConnectorLogoUrl { get; set; }
    }
}
