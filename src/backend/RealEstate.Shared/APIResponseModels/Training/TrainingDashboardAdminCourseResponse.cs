/*
 * Carries one course's summary for an admin training dashboard: its id, display text, image links
 * and a completion count.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

public sealed class TrainingDashboardAdminCourseResponse
{
    public long CourseId { get; set; }
    public required string Title { get; set; } = string.Empty;
    public string? Category { get; set; }
    public string? ThumbnailUrl { get; set; }
    public string? HeroImageUrl { get; set; }
    public int Completions { get; set; }
}
