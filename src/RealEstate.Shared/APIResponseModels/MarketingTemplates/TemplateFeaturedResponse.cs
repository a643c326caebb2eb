/*
 * Reports whether a template is featured, with the nullable start and end of its featured window.
 * The JSON names are fixed camelCase.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.MarketingTemplates
{
    public class ToggleTemplateFeaturedResponse
    {
        [JsonPropertyName("templateId")]
        public Guid TemplateId { get; set; }

        [JsonPropertyName("isFeatured")]
        public bool IsFeatured { get; set; }

        [JsonPropertyName("featuredSinceUtc")]
        public DateTimeOffset? FeaturedSinceUtc { get; set; }

        [JsonPropertyName("featuredUntilUtc")]
        public DateTimeOffset? FeaturedUntilUtc { get; set; }
    }
}
