/*
 * Carries visit feedback text and three optional ratings, each stored as a nullable byte from 0 to
 * 255.
 */
namespace RealEstate.Shared.APIRequestModels.PropertyVisit;

public class UpdatePropertyVisitFeedbackRequest
{
    public string? Feedback { get; set; }
    public byte? SituationRating { get; set; }
    public byte? PriceRating { get; set; }
    public byte? ConditionRating { get; set; }
}
