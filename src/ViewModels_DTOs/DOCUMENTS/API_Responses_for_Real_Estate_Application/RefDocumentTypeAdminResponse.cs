/*
 * Admin-facing data for one document type: its name, optional description and classification
 * criteria, an active flag, and audit stamps for creation and last update.
 */
namespace RealEstate.Shared.APIResponseModels.DocumentManagement
{
    /// <summary>
    /// Response model for a document type returned to admin APIs.
    /// </summary>
    public sealed record RefDocumentTypeAdminResponse
    {
        public int RefDocumentTypeId { get; init; }

        public string RefDocumentTypeName { get; init; }

        public string? Description { get; init; }

        public string? ClassificationCriteria { get; init; }

        public bool IsActive { get; init; }

        /// <summary>
        /// All four audit fields are nullable, so a document type without recorded creation or
        /// update details can still be returned.
        /// </summary>
        public DateTime? CreatedDate { get; init; }

        public string? CreatedBy { get; init; }

        public DateTime? UpdatedDate { get; init; }

        public string? UpdatedBy { get; init; }
    }
}
