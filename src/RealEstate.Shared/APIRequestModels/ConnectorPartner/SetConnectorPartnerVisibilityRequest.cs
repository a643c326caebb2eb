/*
 * Request body giving a property id, a connector partner id and the visibility flag to set.
 */
namespace RealEstate.Shared.APIRequestModels.ConnectorPartner
{
    public class SetConnectorPartnerVisibilityRequest
    {
        public int PropertyId { get; set; }
        public int ConnectorPartnerId { get; set; }
        public bool IsVisible { get; set; }
    }
}
