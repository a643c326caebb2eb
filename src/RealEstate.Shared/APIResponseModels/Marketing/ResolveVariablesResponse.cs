/*
 * Groups a template's nodes under a tenant and a version. Each node has its Figma identifiers, its
 * variable entries and a list of name/value replacements. Every list starts empty, so callers can
 * loop over it without a null check.
 */
namespace RealEstate.Shared.APIResponseModels.Marketing
{
    public class ResolveVariablesResponse
    {
        public Guid TemplateId { get; set; }
        public Guid TenantId { get; set; }
        public string Version { get; set; } = string.Empty;
        public List<ResolveVariablesNodeResponse> Nodes { get; set; } = new();
    }

    public class ResolveVariablesNodeResponse
    {
        public Guid TemplateNodeId { get; set; }
        public string FigmaFileKey { get; set; } = string.Empty;
        public string FigmaNodeId { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string? ThumbnailUrl { get; set; }
        public string? FigmaSvgNormalizedUrl { get; set; }
        public List<ResolveVariablesVarResponse> Vars { get; set; } = new();
        public List<ResolveVariableReplacement> Replacements { get; set; } = new();
    }

    public class ResolveVariableReplacement
    {
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// Nullable, so a replacement can carry a name with no value.
        /// </summary>
        public string? Value { get; set; }
    }
}
