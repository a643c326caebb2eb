/*
 * Carries a feed post's text, publish date and optional video URL.
 */
namespace RealEstate.Shared.APIRequestModels.Agent;

public class CreateFeedRequest
{
    public string Text { get; set; } = string.Empty;
    public DateTime PublishDate { get; set; }
    public string? VideoUrl { get; set; }
}
