namespace RealEstate.Shared.APIResponseModels.DocumentManagement
{
    /// <summary>
    /// Single row in document list (documents pending / all documents).
    /// Mapped to View_DocumentList. Used for admin list and pending-classification list.
    /// </summary>
    public sealed record DocumentListItemResponse
    {
        public int DocumentId { get; init; }

        /// <summary>
        /// Initialised to empty, so an unset name serialises as an empty string rather than null.
        /// </summary>
        public string OriginalFileName { get; init; } = string.Empty;

        public string UploadedByUserId { get; init; } = string.Empty;

        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime UploadedDate { get; init; }

        /// <summary>
        /// Numeric status id. DocumentStatusTypeName carries the matching display name from the
        /// same view row.
        /// </summary>
        public int DocumentStatusTypeId { get; init; }

        /// <summary>
        /// Document status type name (e.g. Uploaded, ProcessedSuccessfully, etc.).
        /// From RefDocumentStatusType.RefDocumentStatusTypeName via view.
        /// </summary>
        public string DocumentStatusTypeName { get; init; } = string.Empty;

        /// <summary>
        /// FK to RefDocumentTypes. Null if unclassified.
        /// </summary>
        public int? RefDocumentTypeId { get; init; }

        /// <summary>
        /// Resolved document type name. Null if unclassified or type not found.
        /// </summary>
        public string? RefDocumentTypeName { get; init; }

        /// <summary>
        /// Classification reference (e.g. icon alt text). May be null if unclassified.
        /// </summary>
        public string? Reference { get; init; }

        /// <summary>
        /// Set when the extraction pipeline completes. Null if not yet processed.
        /// </summary>
        public DateTime? ProcessedDate { get; init; }

        /// <summary>
        /// Set when the extraction pipeline completes. Null if there was no error.
        /// </summary>
        public string? ErrorMessage { get; init; }

        /// <summary>
        /// Date/time the document was reviewed. Null if not yet reviewed.
        /// </summary>
        public DateTime? ReviewedDate { get; init; }

        /// <summary>
        /// Property entity to which the document is linked. Null if not yet linked.
        /// </summary>
        public int? LinkedProspectPropertyId { get; init; }
    }
}
