/*
 * Declares per-template configuration and static page calls keyed by a template Guid. Config can
 * be read and updated, and pages can be listed. A page is uploaded from a stream under a frameId
 * and sortOrder, deleted by frameId, and reordered in bulk.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.Marketing;
using RealEstate.Shared.APIResponseModels.Marketing;

public interface IMarketingStaticPageServiceApi
{
    Task<TemplateConfigResponse?> GetTemplateConfigAsync(Guid templateId, CancellationToken cancellationToken = default);
    Task<TemplateConfigResponse?> UpdateTemplateConfigAsync(Guid templateId, UpdateTemplateConfigRequest request, CancellationToken cancellationToken = default);
    Task<IReadOnlyList<StaticPageResponse>?> GetStaticPagesAsync(Guid templateId, CancellationToken cancellationToken = default);
    /// <summary>
    /// sortOrder is set at upload, and UpdateStaticPageSortOrdersAsync changes it later through a
    /// request.
    /// </summary>
    Task<StaticPageResponse?> UploadStaticPageAsync(Guid templateId, string frameId, int sortOrder, Stream fileStream, string fileName, string contentType, CancellationToken cancellationToken = default);
    /// <summary>
    /// A static page is addressed by its template id plus frameId, not by an id of its own.
    /// </summary>
    Task DeleteStaticPageAsync(Guid templateId, string frameId, CancellationToken cancellationToken = default);
    Task UpdateStaticPageSortOrdersAsync(Guid templateId, UpdateStaticPageSortOrdersRequest request, CancellationToken cancellationToken = default);
}
