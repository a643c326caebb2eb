/*
 * Headline counts for the training admin dashboard, plus two course lists, recent and most
 * completed, that share one item type and start empty.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.Training;

public sealed class TrainingDashboardAdminResponse
{
    public int TotalStudents { get; set; }
    public int TotalCourses { get; set; }
    public int CoursesInProgress { get; set; }
    public int CoursesCompleted { get; set; }
    public int BadgesCount { get; set; }
    public int TotalMinutesWatched { get; set; }
    public List<TrainingDashboardAdminCourseResponse> RecentCourses { get; set; } = new();
    public List<TrainingDashboardAdminCourseResponse> TopCompletedCourses { get; set; } = new();
}
