namespace RealEstate.Shared.APIResponseModels.DocumentManagement
{
    /// <summary>
    /// Result of uploading a document to the system.
    /// </summary>
    public sealed class DocumentUploadResponse
    {
        /// <summary>
        /// Id of the stored document, the same key DocumentStatusResponse uses for polling.
        /// </summary>
        public int DocumentId { get; init; }
    }
}
