/*
 * Reports a template's publish state, a Refreshed flag and the time its publish status last
 * changed, which may be null. The JSON names are fixed camelCase.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.MarketingTemplates
{
    public class ToggleTemplatePublishResponse
    {
        [JsonPropertyName("templateId")]
        public Guid TemplateId { get; set; }

        [JsonPropertyName("isPublished")]
        public bool IsPublished { get; set; }

        [JsonPropertyName("refreshed")]
        public bool Refreshed { get; set; }

        [JsonPropertyName("lastPublishedStatusChangeAt")]
        public DateTimeOffset? LastPublishedStatusChangeAt { get; set; }
    }
}
