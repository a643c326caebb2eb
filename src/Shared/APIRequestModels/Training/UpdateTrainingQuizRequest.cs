/*
 * Holds a quiz's settings and questions in an update; a request that omits them gets a 70 percent
 * passing score, two attempts and no time limit.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

public class UpdateTrainingQuizRequest
{
    [Required, MaxLength(200)]
    public string Title { get; set; } = string.Empty;

    [MaxLength(500)]
    public string? Description { get; set; }

    /// <summary>
    /// A decimal, so a fractional threshold such as 66.5 can be sent.
    /// </summary>
    public decimal PassingScorePercent { get; set; } = 70m;

    public int MaxAttempts { get; set; } = 2;

    public int? TimeLimitMinutes { get; set; }

    public List<UpdateTrainingQuizQuestionRequest> Questions { get; set; } = new();
}
