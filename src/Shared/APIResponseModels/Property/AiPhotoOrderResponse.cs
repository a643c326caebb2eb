namespace RealEstate.Shared.APIResponseModels.Property
{
    /// <summary>
    /// Response for AI photo ordering (current AI service).
    /// Photos are returned in the exact order already assigned in PhotoOrder.
    /// </summary>
    public class AiPhotoOrderResponse
    {
        /// <summary>
        /// Defaults to an empty list, so callers can iterate without a null check.
        /// </summary>
        public List<AiPhotoOrderResultItem> Photos { get; set; } = new();
    }
}
