/*
 * Pairs a question id with the chosen option id, which may be null.
 */
namespace RealEstate.Shared.APIRequestModels.Training;

public class TrainingQuizAttemptAnswerRequest
{
    public long QuestionId { get; set; }

    public long? OptionId { get; set; }
}
