using RealEstate.Shared.APIRequestModels.DocumentManagement;
using RealEstate.Shared.APIResponseModels.DocumentManagement;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>
/// Proxy del mantenimiento de textos legales del Gestor documental. <b>ÚNICO punto de acceso
/// HTTP</b> (CLAUDE.md) a <c>api/ref-document-types</c>: el controlador de WebAdmin lo consume y
/// el <c>.razor</c> solo habla con el controlador. No usa <c>RealEstateApiClient</c>: las peticiones
/// de WebAdmin a la API de estado son S2S con la API key
/// (<c>ApiKeyFilter.CreateHttp</c>), igual que el resto de llamadas de WebAdmin a la API.
/// </summary>
public interface IRefDocumentTypeServiceApi
{
    /// <summary>
    /// cancellationToken defaults to none, so callers that cannot cancel may omit it.
    /// </summary>
    Task<List<RefDocumentTypeAdminResponse>> GetAdminAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns the updated record. The id is passed separately from the request body.
    /// </summary>
    Task<RefDocumentTypeAdminResponse> UpdateAdminAsync(
        int id,
        UpdateRefDocumentTypeRequest request,
        CancellationToken cancellationToken = default);
}
