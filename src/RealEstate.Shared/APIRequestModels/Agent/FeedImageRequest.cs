/*
 * Links one image URL to a feed through FeedId.
 */
namespace RealEstate.Shared.APIRequestModels.Agent;

public class FeedImageRequest
{
    public int FeedId { get; set; }
    public string ImageUrl { get; set; } = string.Empty;
}
