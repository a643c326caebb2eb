/*
 * Declares reading favourite templates and adding or removing one by template Guid. All three
 * calls return nullable responses and accept an optional cancellation token.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIResponseModels.MarketingTemplates;

public interface IMarketingTemplateFavoritesApi
{
    Task<MarketingTemplateFavoritesResponse?> GetFavoritesAsync(CancellationToken cancellationToken = default);
    Task<MarketingTemplateFavoriteResponse?> AddFavoriteAsync(Guid templateId, CancellationToken cancellationToken = default);
    Task<MarketingTemplateFavoriteResponse?> RemoveFavoriteAsync(Guid templateId, CancellationToken cancellationToken = default);
}
