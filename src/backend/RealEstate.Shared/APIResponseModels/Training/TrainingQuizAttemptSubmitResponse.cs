/*
 * Returns a submitted quiz attempt's percentage score, its pass and timeout flags, and the attempt
 * counts and lock state after submission.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingQuizAttemptSubmitResponse
{
    public long QuizAttemptId { get; set; }
    public decimal ScorePercent { get; set; }
    public bool Passed { get; set; }
    public bool TimedOut { get; set; }
    public int AttemptsUsed { get; set; }
    public int AttemptsLeft { get; set; }
    public bool IsLocked { get; set; }
}
