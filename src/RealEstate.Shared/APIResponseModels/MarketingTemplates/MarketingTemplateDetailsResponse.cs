using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.MarketingTemplates
{
    public class MarketingTemplateDetailsResponse
    {
        [JsonPropertyName("id")]
        public Guid Id { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("description")]
        public string? Description { get; set; }

        [JsonPropertyName("figmaFileKey")]
        public string FigmaFileKey { get; set; } = string.Empty;

        [JsonPropertyName("categoryLevel1")]
        public string CategoryLevel1 { get; set; } = string.Empty;

        [JsonPropertyName("categoryLevel2")]
        public string CategoryLevel2 { get; set; } = string.Empty;

        [JsonPropertyName("categoryLevel3")]
        public string CategoryLevel3 { get; set; } = string.Empty;

        [JsonPropertyName("thumbnailUrl")]
        public string? ThumbnailUrl { get; set; }

        [JsonPropertyName("imagePreviewUrl")]
        public string? ImagePreviewUrl { get; set; }

        [JsonPropertyName("sortOrder")]
        public int SortOrder { get; set; }

        [JsonPropertyName("isPublished")]
        public bool IsPublished { get; set; }

        [JsonPropertyName("lastPublishedStatusChangeAt")]
        public DateTimeOffset? LastPublishedStatusChangeAt { get; set; }

        [JsonPropertyName("isFeatured")]
        public bool IsFeatured { get; set; }

        [JsonPropertyName("featuredSinceUtc")]
        public DateTimeOffset? FeaturedSinceUtc { get; set; }

        [JsonPropertyName("featuredUntilUtc")]
        public DateTimeOffset? FeaturedUntilUtc { get; set; }

        [JsonPropertyName("renderCount")]
        public int RenderCount { get; set; }

        [JsonPropertyName("renderCountLast90Days")]
        public int RenderCountLast90Days { get; set; }

        [JsonPropertyName("isDeleted")]
        public bool IsDeleted { get; set; }

        [JsonPropertyName("createdAt")]
        public DateTimeOffset? CreatedAt { get; set; }

        [JsonPropertyName("updatedAt")]
        public DateTimeOffset? UpdatedAt { get; set; }

        [JsonPropertyName("nodes")]
        public List<MarketingTemplateCatalogItem.MarketingTemplateCatalogNode> Nodes { get; set; } = new();
    }
}
