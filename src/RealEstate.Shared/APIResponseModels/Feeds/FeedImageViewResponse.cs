/*
 * Pairs an image URL with the id of the feed item it belongs to.
 */
namespace RealEstate.Shared.APIResponseModels.Feeds;

public class FeedImageViewResponse
{
    public int FeedId { get; set; }
    public string ImageUrl { get; set; }
}
