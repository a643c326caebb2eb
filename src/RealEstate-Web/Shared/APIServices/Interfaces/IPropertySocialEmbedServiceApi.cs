using RealEstate.Shared.APIRequestModels.Overview;
using RealEstate.Shared.APIResponseModels.Overview;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>
/// Proxy de IPropertySocialEmbedService de RealEstate-API: enlaces de redes sociales del
/// bloque "Revisar Captación". No llamar a /api con HttpClient desde MAUI: siempre aquí.
/// </summary>
public interface IPropertySocialEmbedServiceApi
{
    /// <summary>
    /// Social links are listed and refreshed by int property id, and deleted by their own embed id.
    /// </summary>
    Task<List<PropertyOverviewSocialEmbedResponse>> ListByPropertyAsync(int propertyId);
    Task<PropertyOverviewSocialEmbedResponse> AddAsync(AddPropertySocialEmbedRequest request);
    Task DeleteAsync(int propertySocialEmbedId);
    /// <summary>
    /// platform is nullable, so callers may browse without naming a platform.
    /// </summary>
    Task<List<PropertySocialEmbedBrowseItemResponse>> BrowseAsync(string? platform);
    Task<List<PropertyOverviewSocialEmbedResponse>> RefreshByPropertyAsync(int propertyId);
}
