/*
 * Lists a template's variables node by node for a tenant and a version, with a list of font name
 * strings at the template level. Each node carries its Figma file key and node id, a name,
 * optional thumbnail and normalized SVG URLs, and its own variable list. The JSON names are fixed
 * camelCase, and every list starts empty.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.MarketingTemplates
{
    public class TemplateVarsResponse
    {
        [JsonPropertyName("templateId")]
        public Guid TemplateId { get; set; }

        [JsonPropertyName("tenantId")]
        public Guid TenantId { get; set; }

        [JsonPropertyName("version")]
        public string Version { get; set; } = string.Empty;

        [JsonPropertyName("nodes")]
        public List<TemplateNodeVars> Nodes { get; set; } = new();

        /// <summary>
        /// Fonts are held once per template, not once per node.
        /// </summary>
        [JsonPropertyName("fonts")]
        public List<string> Fonts { get; set; } = new();
    }

    public class TemplateNodeVars
    {
        [JsonPropertyName("templateNodeId")]
        public Guid TemplateNodeId { get; set; }

        [JsonPropertyName("figmaFileKey")]
        public string FigmaFileKey { get; set; } = string.Empty;

        [JsonPropertyName("figmaNodeId")]
        public string FigmaNodeId { get; set; } = string.Empty;

        [JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("thumbnailUrl")]
        public string? ThumbnailUrl { get; set; }

        [JsonPropertyName("figmaSvgNormalizedUrl")]
        public string? FigmaSvgNormalizedUrl { get; set; }

        [JsonPropertyName("vars")]
        public List<TemplateVar> Vars { get; set; } = new();
    }
}
