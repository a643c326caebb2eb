/*
 * Reports progress on one step: a required step id, a percent, an optional last position in
 * seconds and an optional completion flag.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

public class TrainingCourseProgressUpdateRequest
{
    [Required]
    public long StepId { get; set; }

    /// <summary>
    /// Bounds are inclusive: 0 and 100 pass, 100.5 fails.
    /// </summary>
    [Range(0, 100)]
    public decimal ProgressPercent { get; set; }

    public int? LastPositionSeconds { get; set; }

    public bool? IsCompleted { get; set; }
}
