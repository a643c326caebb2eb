/*
 * Defines the shape of a user's training dashboard: a stats block, lists of continuing and
 * completed courses, recent badges, and the badge item type they use.
 */
using System.Collections.Generic;
using System;

namespace RealEstate.Shared.APIResponseModels.Training;

public sealed class TrainingDashboardResponse
{
    /// <summary>
    /// The stats object and every list start non-null, so an unfilled dashboard serializes as zeros
    /// and empty lists rather than nulls.
    /// </summary>
    public TrainingUserStatsResponse Stats { get; set; } = new();
    public List<TrainingCourseContinueWatchingResponse> ContinueCourses { get; set; } = new();
    public List<TrainingCourseContinueWatchingResponse> CompletedCourses { get; set; } = new();
    public List<TrainingUserBadgeResponse> RecentBadges { get; set; } = new();
}

public sealed class TrainingUserStatsResponse
{
    public int PointsTotal { get; set; }
    public int CurrentStreakDays { get; set; }
    public int BestStreakDays { get; set; }
    public int TotalMinutesWatched { get; set; }
    public int CoursesInProgress { get; set; }
    public int CoursesCompleted { get; set; }
    public int BadgesCount { get; set; }
}

public sealed class TrainingUserBadgeResponse
{
    public int BadgeId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Title { get; set; } = string.Empty;
    public string? Description { get; set; }
    public string BadgeType { get; set; } = string.Empty;
    public string? RuleType { get; set; }
    public int? TargetValue { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// This is not nullable, so an award time that is never set stays DateTime.MinValue instead of
    /// being left out.
    /// </summary>
    public DateTime AwardedAt { get; set; }
    public long? CourseId { get; set; }
}
