/*
 * Declares the royalties invoice operations. These are listing invoices by optional filters or by
 * agency, reading one invoice's detail, generating and recalculating drafts, changing status, and
 * uploading, downloading and listing the lines of a Saft file attached to an invoice.
 */
using RealEstate.Shared.APIRequestModels.Royalties;
using RealEstate.Shared.APIResponseModels.Royalties;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IRoyaltiesServiceApi
{
    /// <summary>
    /// All four filters are nullable ints, so any of them can be left unset.
    /// </summary>
    Task<List<RoyaltiesInvoiceResponse>> GetInvoicesAsync(
        int? agencyId,
        int? year,
        int? month,
        int? statusId);

    Task<RoyaltiesInvoiceDetailResponse> GetInvoiceDetailAsync(int id);

    Task<RoyaltiesInvoiceDetailResponse> RecalculateDraftAsync(int id);

    Task<List<RoyaltiesInvoiceResponse>> GenerateDraftsAsync(GenerateRoyaltiesRequest request);

    Task<RoyaltiesInvoiceResponse> UpdateStatusAsync(int id, UpdateRoyaltiesStatusRequest request);

    Task<List<RoyaltiesInvoiceResponse>> GetByAgencyAsync(int agencyId);

    Task<List<RoyaltiesInvoiceResponse>> GetOrGenerateByAgencyAsync(int agencyId);

    /// <summary>
    /// Only the three Saft methods accept a CancellationToken, and it defaults to none.
    /// </summary>
    Task UploadSaftAsync(int invoiceId, Stream fileStream, string fileName, CancellationToken ct = default);

    Task<SaftDownloadResponse> GetSaftDownloadAsync(int invoiceId, CancellationToken ct = default);

    Task<List<SaftInvoiceLineResponse>> GetSaftInvoicesAsync(int invoiceId, CancellationToken ct = default);
}
