/*
 * An agent review in editable form: the same fields as CreateReviewRequest plus the review and
 * agent ids.
 */
namespace RealEstate.Shared.APIResponseModels.Agent;

public class AgentReviewEditResponse
{
    public int AgentReviewId { get; set; }
    public int AgentId { get; set; }
    public int? ReviewStar { get; set; }
    public string? ContactName { get; set; }
    public string? ContactTypeText { get; set; }
    public string? ContactReview { get; set; }
    public DateTime? DateReview { get; set; }
}
