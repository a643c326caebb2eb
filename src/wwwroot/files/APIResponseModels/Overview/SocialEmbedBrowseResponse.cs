/*
 * Describes one post listed while browsing a platform's content. Platform and ExternalId default
 * to empty strings, while the link, title, date and each engagement count are nullable and may be
 * absent.
 */
namespace RealEstate.Shared.APIResponseModels.Overview;

public class PropertySocialEmbedBrowseItemResponse
{
    public string Platform { get; set; } = string.Empty;

    public string ExternalId { get; set; } = string.Empty;

    public string? PermalinkUrl { get; set; }

    public string? Title { get; set; }

    public string? ThumbnailUrl { get; set; }

    public DateTime? PublishedAt { get; set; }

    public int? LikesCount { get; set; }

    public int? CommentsCount { get; set; }

    public int? ViewsCount { get; set; }
    public int? SharesCount { get; set; }
    public int? SavesCount { get; set; }
}
