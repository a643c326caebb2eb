/*
 * Carries a single rating as a byte, so values run from 0 to 255 with no narrower check here.
 */
namespace RealEstate.Shared.APIRequestModels.Training;

public class TrainingCourseRatingRequest
{
    public byte Rating { get; set; }
}
