/*
 * Declares template calls: variables, details, update, publish and featured toggles, sort order,
 * delete, catalog, custom thumbnails, PDF and PNG rendering, refresh, creation, and recently
 * rendered ids. Every member but the last takes an optional userTag, and
 * GetMostRecentlyRenderedTemplateIdsAsync requires one. All accept an optional ct.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.Marketing;
using RealEstate.Shared.APIResponseModels.MarketingTemplates;

public interface IMarketingTemplatesApi
{
    /// <summary>
    /// forceRefresh defaults to false.
    /// </summary>
    Task<TemplateVarsResponse?> GetTemplateVarsAsync(Guid templateId, bool forceRefresh = false, string? userTag = null, CancellationToken ct = default);
    Task<MarketingTemplateDetailsResponse?> GetTemplateDetailsAsync(Guid templateId, string? userTag = null, CancellationToken ct = default);
    Task<MarketingTemplateDetailsResponse?> UpdateTemplateAsync(Guid templateId, UpdateTemplateRequest request, string? userTag = null, CancellationToken ct = default);
    Task<ToggleTemplatePublishResponse?> ToggleTemplatePublishAsync(Guid templateId, ToggleTemplatePublishRequest request, string? userTag = null, CancellationToken ct = default);
    Task<ToggleTemplateFeaturedResponse?> ToggleTemplateFeaturedAsync(Guid templateId, ToggleTemplateFeaturedRequest request, string? userTag = null, CancellationToken ct = default);
    Task<MarketingTemplateDetailsResponse?> UpdateTemplateSortOrderAsync(Guid templateId, UpdateTemplateSortOrderRequest request, string? userTag = null, CancellationToken ct = default);
    Task DeleteTemplateAsync(Guid templateId, string? userTag = null, CancellationToken ct = default);
    /// <summary>
    /// onlyPublished defaults to true, so unpublished templates appear only when false is passed
    /// explicitly.
    /// </summary>
    Task<List<MarketingTemplateCatalogItem>?> GetTemplateCatalogAsync(bool onlyPublished = true, string? userTag = null, CancellationToken ct = default);
    /// <summary>
    /// Takes the template id as a string rather than a Guid.
    /// </summary>
    Task<string?> UploadCustomThumbnailAsync(string templateId, Stream fileStream, string fileName, string contentType, string? userTag = null, CancellationToken ct = default);
    /// <summary>
    /// Keyed by figmaFileKey rather than by a template id, and returns a nullable string.
    /// </summary>
    Task<string?> DeleteCustomThumbnailAsync(string figmaFileKey, string? userTag = null, CancellationToken ct = default);
    Task<byte[]?> RenderTemplatePdfAsync(RenderTemplatePdfRequest request, string? userTag = null, CancellationToken ct = default);
    Task<byte[]?> RenderTemplatePngAsync(RenderTemplatePngRequest request, string? userTag = null, CancellationToken ct = default);
    Task RefreshTemplateAsync(Guid templateId, string? userTag = null, CancellationToken ct = default);
    Task<MarketingTemplateCatalogItem?> CreateTemplateAsync(CreateTemplateRequest request, string? userTag = null, CancellationToken ct = default);
    /// <summary>
    /// Returns a non-nullable list, and limit defaults to 10.
    /// </summary>
    Task<IReadOnlyList<Guid>> GetMostRecentlyRenderedTemplateIdsAsync(string userTag, int limit = 10, CancellationToken ct = default);
}
