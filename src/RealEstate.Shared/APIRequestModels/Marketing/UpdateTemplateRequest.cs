/*
 * Carries a marketing template's editable data: name, description, thumbnail, a featured window, a
 * Figma file key with node ids, and a three-level category.
 */
namespace RealEstate.Shared.APIRequestModels.Marketing;

public class UpdateTemplateRequest
{
    public string Name { get; set; } = string.Empty;
    public string? Description { get; set; }
    public string? ThumbnailUrl { get; set; }
    public bool IsFeatured { get; set; }
    /// <summary>
    /// Both ends of the featured window are nullable DateTimeOffset values, so either end can be
    /// left unset.
    /// </summary>
    public DateTimeOffset? FeaturedSinceUtc { get; set; }
    public DateTimeOffset? FeaturedUntilUtc { get; set; }
    public string FigmaFileKey { get; set; } = string.Empty;
    public List<string> NodeIds { get; set; } = new();
    public string CategoryLevel1 { get; set; } = string.Empty;
    public string CategoryLevel2 { get; set; } = string.Empty;
    public string CategoryLevel3 { get; set; } = string.Empty;
}
