/*
 * Declares marketing calls for template variables, agent reviews, a QR preview, a pipeline step
 * per template Guid, merged PDF and PNG rendering, static page counts, and download tracking with
 * snapshots. Every member that returns a value returns a nullable type, so callers must handle
 * null. The last three members take no cancellation token.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.Marketing;
using RealEstate.Shared.APIResponseModels.Marketing;

public interface IMarketingServiceApi
{
    /// <summary>
    /// contractNumber, agentUserId and agentReviewId are optional context passed beside the
    /// request, and each defaults to null.
    /// </summary>
    Task<ResolveVariablesResult?> ResolveTemplateVariablesAsync(
        ResolveVariablesRequest request,
        string? contractNumber = null,
        string? agentUserId = null,
        int? agentReviewId = null,
        CancellationToken cancellationToken = default
    );

    Task<IReadOnlyList<MarketingAgentReviewSummaryResponse>?> GetAgentReviewsAsync(
        string? agentUserId = null,
        CancellationToken cancellationToken = default
    );

    Task<MarketingAgentReviewDetailResponse?> GetAgentReviewAsync(
        int agentReviewId,
        string? agentUserId = null,
        CancellationToken cancellationToken = default
    );

    Task<MyQrPreviewResponse?> GetMyQrPreviewAsync(
        MyQrPreviewRequest request,
        CancellationToken cancellationToken = default
    );

    Task<IReadOnlyList<MarketingTemplatePipelineStepResponse>?> GetTemplatePipelineStepsAsync(
        CancellationToken cancellationToken = default
    );

    Task<MarketingTemplatePipelineStepResponse?> GetTemplatePipelineStepAsync(
        Guid templateId,
        CancellationToken cancellationToken = default
    );

    Task<MarketingTemplatePipelineStepResponse?> SetTemplatePipelineStepAsync(
        Guid templateId,
        SetMarketingTemplatePipelineStepRequest request,
        CancellationToken cancellationToken = default
    );

    Task RemoveTemplatePipelineStepAsync(
        Guid templateId,
        CancellationToken cancellationToken = default
    );

    Task<byte[]?> RenderMergedPdfAsync(
        Guid templateId,
        RenderMergedPdfRequest request,
        CancellationToken cancellationToken = default
    );

    /// <summary>
    /// Takes the same RenderMergedPdfRequest type as the PDF render and likewise returns nullable
    /// bytes.
    /// </summary>
    Task<byte[]?> RenderMergedPngAsync(
        Guid templateId,
        RenderMergedPdfRequest request,
        CancellationToken cancellationToken = default
    );

    /// <summary>
    /// Maps each template Guid to an int page count.
    /// </summary>
    Task<Dictionary<Guid, int>?> GetStaticPageCountsAsync(
        CancellationToken cancellationToken = default
    );

    /// <summary>
    /// Returns int?, while the two snapshot methods below take a non-null int downloadId, so a null
    /// result must be checked before either is called.
    /// </summary>
    Task<int?> TrackDownloadAsync(int contractPropertyId, Guid? templateId = null, string? templateName = null, string? format = null);

    /// <summary>
    /// Sends bytes the caller has already rendered, with file name and format.
    /// RenderDownloadSnapshotAsync passes a render request instead of bytes.
    /// </summary>
    Task UploadDownloadSnapshotAsync(int downloadId, byte[] bytes, string fileName, string format);

    Task RenderDownloadSnapshotAsync(int downloadId, RenderSnapshotRequest request);
}
