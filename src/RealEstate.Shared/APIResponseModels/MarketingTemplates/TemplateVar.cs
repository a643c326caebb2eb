/*
 * A template variable with its name, optional type and optional default value, bound to camelCase
 * JSON names. Name defaults to an empty string.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.MarketingTemplates
{
    public class TemplateVar
    {
        [JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("type")]
        public string? Type { get; set; }

        [JsonPropertyName("defaultValue")]
        public string? DefaultValue { get; set; }
    }
}
