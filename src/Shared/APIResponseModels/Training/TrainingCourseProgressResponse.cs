/*
 * Progress of one course enrollment: a decimal percent, a byte status with optional name, the last
 * step, and nullable access and completion times.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingCourseProgressResponse
{
    public long CourseId { get; set; }
    public decimal ProgressPercent { get; set; }
    public byte EnrollmentStatusId { get; set; }
    public string? EnrollmentStatusName { get; set; }
    public long? LastStepId { get; set; }
    public DateTime? LastAccessedAt { get; set; }
    public DateTime? CompletedAt { get; set; }
}
