/*
 * Lighter course row for catalogue listings, with the detail response's course-level fields but
 * without the long description, author user id, trainer id, update date, per-user rating and the
 * nested audience, module and step lists.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingCourseListResponse
{
    public long CourseId { get; set; }
    public string Title { get; set; } = string.Empty;
    public string Slug { get; set; } = string.Empty;
    public string? ShortDescription { get; set; }
    public int CategoryId { get; set; }
    public string? CategoryName { get; set; }
    public int LevelId { get; set; }
    public string? LevelName { get; set; }
    public byte StatusId { get; set; }
    public string? StatusName { get; set; }
    public string? AuthorName { get; set; }
    public long? RequiredCourseId { get; set; }
    public string? RequiredCourseTitle { get; set; }
    /// <summary>
    /// Sits beside the nullable RequiredCourseId and RequiredCourseTitle; the flag defaults to
    /// false when nobody sets it.
    /// </summary>
    public bool IsLockedByPrerequisite { get; set; }
    public string? ThumbnailUrl { get; set; }
    public string? HeroImageUrl { get; set; }
    public int? EstimatedMinutes { get; set; }
    public decimal RatingAverage { get; set; }
    public int RatingCount { get; set; }
    public bool IsFeatured { get; set; }
    public bool IsHighlighted { get; set; }
    public bool CertificateEnabled { get; set; }
    public bool IsSequential { get; set; }
    public DateTime? PublishedAt { get; set; }
    public DateTime? CreatedDate { get; set; }
}
