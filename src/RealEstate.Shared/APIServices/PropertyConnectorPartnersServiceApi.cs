/*
 * Sets whether a connector partner is visible for a property by posting the three values as one
 * request object. Nothing is returned, and a non-success status throws HttpRequestException.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.ConnectorPartner;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class PropertyConnectorPartnersServiceApi : IPropertyConnectorPartnersServiceApi
{
    private readonly HttpClient _http;

    public PropertyConnectorPartnersServiceApi(HttpClient http)
    {
        _http = http;
    }

    public async Task SetVisibilityAsync(int propertyId, int connectorPartnerId, bool isVisible)
    {
        // The separate arguments are packed into the request model here, so callers do not have to
        // build it.
        var request = new SetConnectorPartnerVisibilityRequest
        {
            PropertyId = propertyId,
            ConnectorPartnerId = connectorPartnerId,
            IsVisible = isVisible
        };

        var response = await _http.PostAsJsonAsync("api/PropertyConnectorPartners/SetVisibility", request);
        response.EnsureSuccessStatusCode();
    }
}
