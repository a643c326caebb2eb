/*
 * Describes one course step to create: title, numeric step type, optional subtitle, duration,
 * media links and resource code, its position through Order, a preview flag and an optional nested
 * quiz.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

public class CreateTrainingCourseStepRequest
{
    [Required, MaxLength(200)]
    public string Title { get; set; } = string.Empty;

    [Required]
    public byte StepTypeId { get; set; }

    [MaxLength(1000)]
    public string? Subtitle { get; set; }

    public int? DurationMinutes { get; set; }

    [MaxLength(50)]
    public string? DurationLabel { get; set; }

    public int Order { get; set; }

    [MaxLength(1000)]
    public string? VideoUrl { get; set; }

    [MaxLength(1000)]
    public string? DocumentUrl { get; set; }

    [MaxLength(100)]
    public string? ResourceCode { get; set; }

    public bool IsPreview { get; set; }

    /// <summary>
    /// Null when the step has no quiz; otherwise holds the quiz settings with its questions and
    /// their options.
    /// </summary>
    public CreateTrainingQuizRequest? Quiz { get; set; }
}
