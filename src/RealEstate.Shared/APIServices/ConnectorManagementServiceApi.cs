/*
 * Client for the connector management endpoints: listing and toggling connectors, linking or
 * unlinking them with an agency, and syncing or activating an agency's connector properties. Each
 * method sends or reads JSON through the injected HttpClient. List reads fall back to an empty
 * list on a null body. Write calls throw on a non-success status, except disassociation, which
 * reports a 409 Conflict as false.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.Connector;
using RealEstate.Shared.APIResponseModels.Connector;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class ConnectorManagementServiceApi : IConnectorManagementServiceApi
{
    private readonly HttpClient _http;

    public ConnectorManagementServiceApi(HttpClient http)
    {
        this._http = http;
    }

    public async Task<List<ConnectorResponse>> GetAllConnectorsAsync()
    {
        return await _http.GetFromJsonAsync<List<ConnectorResponse>>("api/ConnectorManagement/GetAllConnectors") ?? new List<ConnectorResponse>();
    }

    public async Task ToggleConnectorActiveAsync(ToggleConnectorActiveRequest request)
    {
        // Only the status code matters here; the response body is never read.
        var response = await _http.PutAsJsonAsync("api/ConnectorManagement/ToggleConnectorActive", request);
        response.EnsureSuccessStatusCode();
    }

    public async Task<List<ConnectorAssociationResponse>> GetAgencyConnectorAssociationsAsync(int agencyId)
    {
        // Because agencyId is an int, putting it straight into the query string needs no escaping.
        return await _http.GetFromJsonAsync<List<ConnectorAssociationResponse>>($"api/ConnectorManagement/GetAgencyConnectorAssociations?agencyId={agencyId}") ?? new List<ConnectorAssociationResponse>();
    }

    public async Task AssociateAgencyConnectorAsync(AssociateAgencyConnectorRequest request)
    {
        var response = await _http.PostAsJsonAsync("api/ConnectorManagement/AssociateAgencyConnector", request);
        response.EnsureSuccessStatusCode();
    }

    public async Task<bool> DisassociateAgencyConnectorAsync(DisassociateAgencyConnectorRequest request)
    {
        var response = await _http.PostAsJsonAsync("api/ConnectorManagement/DisassociateAgencyConnector", request);

        // Conflict is checked before EnsureSuccessStatusCode, so the caller gets false instead of
        // an exception. Any other failure status still throws, and a success returns true.
        if (response.StatusCode == System.Net.HttpStatusCode.Conflict)
        {
            return false;
        }

        response.EnsureSuccessStatusCode();
        return true;
    }

    public async Task UpdateInitialConnectorStatusAsync(UpdateInitialConnectorStatusRequest request)
    {
        var response = await _http.PutAsJsonAsync("api/ConnectorManagement/UpdateInitialConnectorStatus", request);
        response.EnsureSuccessStatusCode();
    }

    public async Task<List<AgencyConnectorResponse>> GetConnectorsByAgencyAsync(int agencyId)
    {
        return await _http.GetFromJsonAsync<List<AgencyConnectorResponse>>(
                   $"api/ConnectorManagement/GetConnectorsByAgency?agencyId={agencyId}")
               ?? new List<AgencyConnectorResponse>();
    }

    public async Task<SyncAgencyConnectorResponse> SyncAgencyConnectorAsync(SyncAgencyConnectorRequest request)
    {
        var response = await _http.PostAsJsonAsync("api/ConnectorManagement/SyncAgencyConnector", request);
        response.EnsureSuccessStatusCode();
        // If the body deserializes to JSON null, a default-constructed response is returned
        // instead, so callers never receive null.
        return await response.Content.ReadFromJsonAsync<SyncAgencyConnectorResponse>() ?? new SyncAgencyConnectorResponse();
    }

    public async Task<ActivateConnectorPropertiesResponse> ActivateConnectorPropertiesAsync(ActivateConnectorPropertiesRequest request)
    {
        var response = await _http.PostAsJsonAsync("api/ConnectorManagement/ActivateConnectorProperties", request);
        response.EnsureSuccessStatusCode();
        // Uses the same null fallback as the sync call above.
        return await response.Content.ReadFromJsonAsync<ActivateConnectorPropertiesResponse>() ?? new ActivateConnectorPropertiesResponse();
    }
}
