/*
 * An editable feed post holding the user id, text, publish date, an optional video URL, and its
 * images, which start as an empty list.
 */
namespace RealEstate.Shared.APIResponseModels.Feeds;

public class FeedEditResponse
{
    public int FeedId { get; set; }
    public string UserId { get; set; }
    public string Text { get; set; }
    public DateTime PublishDate { get; set; }
    public string? VideoUrl { get; set; }
    public List<FeedImageViewResponse> FeedImages { get; set; } = new List<FeedImageViewResponse>();
}
