/*
 * Full course description returned as one tree: the course with its lookup ids and names, its
 * audience profiles, modules and steps, where a step can carry a quiz with questions, options and
 * an attempt summary. Steps can sit in the top-level Steps list or inside a module's own Steps
 * list, and each step's nullable ModuleId names its module. Every list starts as an empty list, so
 * a course with no modules or steps serializes as empty arrays unless a caller assigns null.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingCourseDetailResponse
{
    public long CourseId { get; set; }
    public string Title { get; set; } = string.Empty;
    public string Slug { get; set; } = string.Empty;
    public string? Description { get; set; }
    public string? ShortDescription { get; set; }
    public int CategoryId { get; set; }
    public string? CategoryName { get; set; }
    public int LevelId { get; set; }
    public string? LevelName { get; set; }
    /// <summary>
    /// StatusId is a byte, so status codes fit 0 to 255; StatusName is filled separately and may
    /// stay null.
    /// </summary>
    public byte StatusId { get; set; }
    public string? StatusName { get; set; }
    public string? AuthorUserId { get; set; }
    public string? AuthorName { get; set; }
    public int? TrainerId { get; set; }
    public long? RequiredCourseId { get; set; }
    public string? RequiredCourseTitle { get; set; }
    public bool IsLockedByPrerequisite { get; set; }
    public string? ThumbnailUrl { get; set; }
    public string? HeroImageUrl { get; set; }
    public int? EstimatedMinutes { get; set; }
    public decimal RatingAverage { get; set; }
    public int RatingCount { get; set; }
    /// <summary>
    /// Nullable, unlike RatingAverage and RatingCount, so the absence of a user rating is kept
    /// apart from every byte value.
    /// </summary>
    public byte? UserRating { get; set; }
    public bool IsFeatured { get; set; }
    public bool IsHighlighted { get; set; }
    public bool CertificateEnabled { get; set; }
    public bool IsSequential { get; set; }
    public DateTime? PublishedAt { get; set; }
    public DateTime? CreatedDate { get; set; }
    public DateTime? UpdatedDate { get; set; }
    /// <summary>
    /// All three collections are created empty on construction, so code that fills them can add
    /// items without a null check.
    /// </summary>
    public List<TrainingCourseAudienceProfileResponse> AudienceProfiles { get; set; } = new();
    public List<TrainingCourseModuleResponse> Modules { get; set; } = new();
    public List<TrainingCourseStepResponse> Steps { get; set; } = new();
}

public class TrainingCourseAudienceProfileResponse
{
    public int ProfileId { get; set; }
    public string? Code { get; set; }
    public string? Name { get; set; }
}

public class TrainingCourseModuleResponse
{
    public long ModuleId { get; set; }
    public string Title { get; set; } = string.Empty;
    public string? Subtitle { get; set; }
    public int Order { get; set; }
    public List<TrainingCourseStepResponse> Steps { get; set; } = new();
}

public class TrainingCourseStepResponse
{
    public long StepId { get; set; }
    public long? ModuleId { get; set; }
    public string Title { get; set; } = string.Empty;
    public byte StepTypeId { get; set; }
    public string? StepTypeName { get; set; }
    public string? Subtitle { get; set; }
    public int? DurationMinutes { get; set; }
    public string? DurationLabel { get; set; }
    public int Order { get; set; }
    public string? VideoUrl { get; set; }
    public string? DocumentUrl { get; set; }
    public string? ResourceCode { get; set; }
    public bool IsPreview { get; set; }
    /// <summary>
    /// Step progress is nullable, while IsCompleted is a plain bool that defaults to false, so the
    /// two can disagree if only one is set.
    /// </summary>
    public decimal? ProgressPercent { get; set; }
    public bool IsCompleted { get; set; }
    /// <summary>
    /// Null for a step that has no quiz; when set, the quiz nests its own ordered questions and
    /// options.
    /// </summary>
    public TrainingCourseQuizResponse? Quiz { get; set; }
}

public class TrainingCourseQuizResponse
{
    public long QuizId { get; set; }
    public string Title { get; set; } = string.Empty;
    public string? Code { get; set; }
    public string? Description { get; set; }
    public decimal PassingScorePercent { get; set; }
    public int? TimeLimitMinutes { get; set; }
    public int MaxAttempts { get; set; }
    public List<TrainingCourseQuizQuestionResponse> Questions { get; set; } = new();
    /// <summary>
    /// Nullable and separate from the quiz's own MaxAttempts, so the builder must copy the limit
    /// into both places.
    /// </summary>
    public TrainingQuizAttemptSummaryResponse? AttemptSummary { get; set; }
}

public class TrainingCourseQuizQuestionResponse
{
    public long QuestionId { get; set; }
    public string Title { get; set; } = string.Empty;
    public int Order { get; set; }
    public string? Explanation { get; set; }
    public List<TrainingCourseQuizOptionResponse> Options { get; set; } = new();
}

public class TrainingCourseQuizOptionResponse
{
    public long OptionId { get; set; }
    public string OptionText { get; set; } = string.Empty;
    /// <summary>
    /// Marks whether this option counts as correct; it is serialized with the option like every
    /// other field.
    /// </summary>
    public bool IsCorrect { get; set; }
    public int Order { get; set; }
}

/// <summary>
/// Plain counters with no checks, so nothing here makes AttemptsUsed plus AttemptsLeft equal
/// MaxAttempts; the builder must keep them consistent.
/// </summary>
public class TrainingQuizAttemptSummaryResponse
{
    public int AttemptsUsed { get; set; }
    public int AttemptsLeft { get; set; }
    public int MaxAttempts { get; set; }
    public bool IsLocked { get; set; }
    public bool IsPassed { get; set; }
}
