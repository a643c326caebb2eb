/*
 * Carries only the new numeric status for a training course.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

public sealed class UpdateTrainingCourseStatusRequest
{
    [Required]
    public byte StatusId { get; set; }
}
