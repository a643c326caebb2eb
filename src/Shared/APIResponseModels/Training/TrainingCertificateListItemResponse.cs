/*
 * One row of a certificate list, giving a course's id, title and thumbnail with nullable
 * completion and issue timestamps.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingCertificateListItemResponse
{
    public long CourseId { get; set; }
    public string CourseTitle { get; set; } = string.Empty;
    public string? CourseThumbnailUrl { get; set; }
    public DateTime? CompletedAt { get; set; }
    public DateTime? IssuedAt { get; set; }
}
