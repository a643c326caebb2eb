namespace RealEstate.Shared.APIResponseModels.Property
{
    /// <summary>
    /// Resposta com URL assinada para upload direto de documento para o storage.
    /// </summary>
    public class DocumentUploadUrlResponse
    {
        public string UploadUrl { get; set; } = string.Empty;
        public string BlobName { get; set; } = string.Empty;
        /// <summary>
        /// Kept in UTC; compare with DateTime.UtcNow, not local time, when checking expiry.
        /// </summary>
        public DateTime ExpiresOnUtc { get; set; }
        public long MaxUploadSizeBytes { get; set; }
    }
}
