namespace RealEstate.Shared.APIResponseModels.DocumentManagement
{
    /// <summary>
    /// Status of a single uploaded document (polling for classification/extraction pipeline).
    /// </summary>
    public sealed class DocumentStatusResponse
    {
        /// <summary>
        /// Unlike DocumentListItemResponse, DocumentStatusTypeName has no initialiser here and
        /// stays null unless set. RefDocumentTypeId and RefDocumentTypeName both remain null until
        /// the document is classified.
        /// </summary>
        public int DocumentId { get; init; }

        /// <summary>
        /// DocumentStatusTypeId (Uploaded, Processing, Classified, etc.).
        /// </summary>
        public int DocumentStatusTypeId { get; init; }

        /// <summary>
        /// Display name of the status (e.g. "Uploaded", "Processing", "Classified").
        /// </summary>
        public string DocumentStatusTypeName { get; init; }

        /// <summary>
        /// Error details if processing failed. Null otherwise.
        /// </summary>
        public string? ErrorMessage { get; init; }

        /// <summary>
        /// Document type that was assigned after classification (e.g. Contract, Mortgage
        /// Certificate). Null when not yet classified.
        /// </summary>
        public int? RefDocumentTypeId { get; init; }

        /// <summary>
        /// Display name of the assigned document type (e.g. "PurchaseContract"). Null when
        /// not yet classified.
        /// </summary>
        public string? RefDocumentTypeName { get; init; }
    }
}
