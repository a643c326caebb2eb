/*
 * Submits an attempt by id together with its step id and answers; the answer list starts empty.
 */
namespace RealEstate.Shared.APIRequestModels.Training;

public class TrainingQuizAttemptSubmitRequest
{
    public long QuizAttemptId { get; set; }

    public long StepId { get; set; }

    public List<TrainingQuizAttemptAnswerRequest> Answers { get; set; } = new();
}
