using Microsoft.AspNetCore.Http;
using RealEstate.Shared.APIRequestModels.Property.Prospect;
using RealEstate.Shared.APIRequestModels.ProspectClients;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.Property.Prospect;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>
/// Client-side contract for prospect clients, which are keyed by int ids.
/// </summary>
public interface IProspectClientServiceApi
{
    Task<int> CreateProspectClientAsync(CreateProspectClientsRequest request);
    Task<ListPagedResponse<ProspectClientListResponse>> GetAllProspectClientsByCurrentUserAsync(int skip, int take, ProspectClientSearchRequest? search);
    /// <summary>
    /// Returns a string, not a stream. The filter is nullable.
    /// </summary>
    Task<string> ExportToExcel(ProspectClientSearchRequest? search);
    /// <summary>
    /// Nullable result, so a prospect client may have no linked contract client.
    /// </summary>
    Task<int?> GetContractClientIdByProspectClientIdAsync(int prospectClientId);

    /// <summary>
    /// Devuelve los leads web/portal del comercial que NO figuran como contacto y no han
    /// recibido resumen IA. La consume el Asistente Virtual (Triana).
    /// </summary>
    Task<List<ProspectClientListResponse>> GetUncontactedProspectClientsAsync();
}
