/*
 * Groups admin training metrics into popular courses, per-course completion rates, and free-form
 * label and value stats.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.Training;

public sealed class TrainingMetricsAdminResponse
{
    public List<TrainingDashboardAdminCourseResponse> PopularCourses { get; set; } = new();
    public List<TrainingCompletionRateResponse> CompletionRates { get; set; } = new();
    public List<TrainingGeneralStatResponse> GeneralStats { get; set; } = new();
}

public sealed class TrainingCompletionRateResponse
{
    public long CourseId { get; set; }
    /// <summary>
    /// Because Title is required, every object initializer must set it, which replaces the
    /// string.Empty default.
    /// </summary>
    public required string Title { get; set; } = string.Empty;
    public double CompletionRate { get; set; }
}

public sealed class TrainingGeneralStatResponse
{
    public string Label { get; set; } = string.Empty;
    /// <summary>
    /// Value is a string, so numbers reach clients already formatted.
    /// </summary>
    public string Value { get; set; } = string.Empty;
}
