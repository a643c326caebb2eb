/*
 * Returns the URL of an uploaded custom thumbnail, which defaults to empty instead of null.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.MarketingTemplates
{
    public class UploadCustomThumbnailResponse
    {
        [JsonPropertyName("thumbnailUrl")]
        public string ThumbnailUrl { get; set; } = string.Empty;
    }
}
