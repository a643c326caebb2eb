/*
 * One call setting visibility for a property and connector partner pair, returning no value.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

public interface IPropertyConnectorPartnersServiceApi
{
    Task SetVisibilityAsync(int propertyId, int connectorPartnerId, bool isVisible);
}
