/*
 * Declares the asynchronous document calls: single-file and multi-file uploads, whole and paged
 * listings, deletion, and per-document reads of an access link, status and extracted data. Both
 * uploads return an int, the same type that the per-document methods take as documentId.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIResponseModels.DocumentManagement;

public interface IDocumentManagementServiceApi
{
    Task<int> UploadDocumentAsync(Stream fileStream, string fileName, string contentType, CancellationToken cancellationToken = default);
    /// <summary>
    /// Takes one name plus a list of (stream, fileName, contentType) tuples and returns a single
    /// int, unlike the one-file upload.
    /// </summary>
    Task<int> UploadComposedDocumentAsync(string name, IList<(Stream fileStream, string fileName, string contentType)> files, CancellationToken cancellationToken = default);
    Task<List<DocumentListItemResponse>> GetDocumentsAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Paging defaults to page 1 with 20 items per page. statusId, typeId and fileName are optional
    /// filters that stay null when unused.
    /// </summary>
    Task<DocumentListPagedResponse> GetDocumentsPagedAsync(
        int page = 1,
        int pageSize = 20,
        int? statusId = null,
        int? typeId = null,
        string? fileName = null,
        CancellationToken cancellationToken = default);
    Task<string> GetDocumentSasUrlAsync(int documentId, CancellationToken cancellationToken = default);
    Task<DocumentStatusResponse> GetDocumentStatusAsync(int documentId, CancellationToken cancellationToken = default);
    Task<DocumentExtractedDataResponse> GetDocumentExtractedDataAsync(int documentId, CancellationToken cancellationToken = default);
    Task<List<PropertyComboItemResponse>> GetPropertiesForEpsComboAsync(string? search = null, CancellationToken cancellationToken = default);
    Task DeleteDocumentAsync(int documentId, CancellationToken cancellationToken = default);
}
