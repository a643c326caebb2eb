namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingCourseContinueWatchingResponse
{
    public long CourseId { get; set; }
    public string Title { get; set; } = string.Empty;
    public string? ShortDescription { get; set; }
    public string? ThumbnailUrl { get; set; }
    public string? HeroImageUrl { get; set; }
    public int? EstimatedMinutes { get; set; }
    /// <summary>
    /// Not nullable, so an unrated course reads 0 here; use RatingCount to tell unrated from rated.
    /// </summary>
    public decimal RatingAverage { get; set; }
    public int RatingCount { get; set; }
    public bool IsFeatured { get; set; }
    public bool IsHighlighted { get; set; }
    public bool IsSequential { get; set; }
    public string? LevelName { get; set; }
    public string? StatusName { get; set; }
    public DateTime? PublishedAt { get; set; }
    public DateTime? CreatedDate { get; set; }

    // Lock state for the requesting user. True when prerequisite course not yet completed.
    public bool IsLocked { get; set; }

    // Progress context (always populated for the user's own subscriptions endpoint).
    public decimal ProgressPercent { get; set; }
    /// <summary>
    /// LastStepId and LastAccessedAt may be null even though ProgressPercent always holds a value.
    /// </summary>
    public long? LastStepId { get; set; }
    public DateTime? LastAccessedAt { get; set; }
}
