/*
 * Describes a quiz attempt that has just started: its attempt counts, its timing, and whether the
 * quiz is locked or already passed.
 */
using System;

namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingQuizAttemptStartResponse
{
    public long QuizAttemptId { get; set; }
    public int AttemptNumber { get; set; }
    public int MaxAttempts { get; set; }
    public int AttemptsUsed { get; set; }
    public int AttemptsLeft { get; set; }
    public DateTime StartedAt { get; set; }
    /// <summary>
    /// These timing fields are nullable, so clients must handle them being absent.
    /// </summary>
    public DateTime? ExpiresAt { get; set; }
    public int? TotalSeconds { get; set; }
    public int? RemainingSeconds { get; set; }
    public bool IsLocked { get; set; }
    public bool IsPassed { get; set; }
}
