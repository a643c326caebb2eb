using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.MarketingTemplates
{
    /// <summary>One template as the template service returns it: its catalog item plus the Figma file and publish date.</summary>
    public class MarketingTemplateDetailsResponse : MarketingTemplateCatalogItem
    {
        [JsonPropertyName("figmaFileKey")]
        public string FigmaFileKey { get; set; } = string.Empty;

        [JsonPropertyName("lastPublishedStatusChangeAt")]
        public DateTimeOffset? LastPublishedStatusChangeAt { get; set; }
    }
}
