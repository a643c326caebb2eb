/*
 * Reads the favorites list and marks or unmarks one template as favorite through a single base
 * path, with the template's hyphenated GUID appended for single changes. Non-2xx replies throw
 * HttpRequestException, and a JSON null body is replaced by a result that reflects the requested
 * state.
 */
using RealEstate.Shared.APIResponseModels.MarketingTemplates;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices;

public class MarketingTemplateFavoritesApi : IMarketingTemplateFavoritesApi
{
    private readonly HttpClient _httpClient;
    private const string BaseUrl = "api/MarketingTemplateFavorites";

    public MarketingTemplateFavoritesApi(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    public async Task<MarketingTemplateFavoritesResponse> GetFavoritesAsync(CancellationToken cancellationToken = default)
    {
        var response = await _httpClient.GetAsync(BaseUrl, cancellationToken);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<MarketingTemplateFavoritesResponse>(cancellationToken)
               ?? new MarketingTemplateFavoritesResponse();
    }

    public async Task<MarketingTemplateFavoriteResponse> AddFavoriteAsync(Guid templateId, CancellationToken cancellationToken = default)
    {
        // The POST carries no body; the template id in the path is the whole request.
        var response = await _httpClient.PostAsync($"{BaseUrl}/{templateId:D}", null, cancellationToken);
        response.EnsureSuccessStatusCode();
        // On a JSON null reply the result is built locally with IsFavorite true, since the status
        // has already been checked as a success.
        return await response.Content.ReadFromJsonAsync<MarketingTemplateFavoriteResponse>(cancellationToken)
               ?? new MarketingTemplateFavoriteResponse { TemplateId = templateId, IsFavorite = true };
    }

    public async Task<MarketingTemplateFavoriteResponse> RemoveFavoriteAsync(Guid templateId, CancellationToken cancellationToken = default)
    {
        var response = await _httpClient.DeleteAsync($"{BaseUrl}/{templateId:D}", cancellationToken);
        response.EnsureSuccessStatusCode();
        // Mirrors AddFavoriteAsync: a JSON null reply gives IsFavorite false for the same
        // template.
        return await response.Content.ReadFromJsonAsync<MarketingTemplateFavoriteResponse>(cancellationToken)
               ?? new MarketingTemplateFavoriteResponse { TemplateId = templateId, IsFavorite = false };
    }
}
