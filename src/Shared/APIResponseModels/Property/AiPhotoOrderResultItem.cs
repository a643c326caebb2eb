namespace RealEstate.Shared.APIResponseModels.Property
{
    /// <summary>
    /// Single photo item returned by current AI photo ordering service, already sorted with valid PhotoOrder values.
    /// </summary>
    public class AiPhotoOrderResultItem
    {
        /// <summary>
        /// Position assigned by the AI service; items arrive already sorted by it.
        /// </summary>
        public int Order { get; set; }
        public int? PhotoPlaceTypeId { get; set; }
        public string PhotoUrl { get; set; } = string.Empty;
    }
}
