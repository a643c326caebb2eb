/*
 * Carries a review to add: star count, contact name and type text, review text and date, all
 * optional.
 */
namespace RealEstate.Shared.APIRequestModels.Agent;

public class CreateReviewRequest
{
    public int? ReviewStar { get; set; }
    public string? ContactName { get; set; }
    public string? ContactTypeText { get; set; }
    public string? ContactReview { get; set; }
    public DateTime? DateReview { get; set; }
}
