/*
 * Course rating average and count, plus an optional per-user byte rating.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingCourseRatingResponse
{
    public decimal RatingAverage { get; set; }
    public int RatingCount { get; set; }
    public byte? UserRating { get; set; }
}
