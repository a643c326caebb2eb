namespace RealEstate.Shared.APIResponseModels.DocumentManagement
{
    /// <summary>
    /// Result of generating a temporary SAS URL for a stored document (view or download).
    /// </summary>
    public sealed class DocumentSasUrlResponse
    {
        /// <summary>
        /// Full SAS URL that can be used to view or download the document.
        /// </summary>
        public string Url { get; init; } = string.Empty;
    }
}
