/*
 * Describes one template node and its variables. It uses TemplateVar from the response models,
 * which is why that namespace is imported.
 */
using RealEstate.Shared.APIResponseModels.MarketingTemplates;

namespace RealEstate.Shared.APIRequestModels.Marketing;

public class ResolveVariablesNodeRequest
{
    public Guid TemplateNodeId { get; set; }
    public string FigmaFileKey { get; set; } = string.Empty;
    public string FigmaNodeId { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string? ThumbnailUrl { get; set; }
    public string? FigmaSvgNormalizedUrl { get; set; }
    /// <summary>
    /// Starts as an empty list.
    /// </summary>
    public List<TemplateVar> Vars { get; set; } = new();
}
