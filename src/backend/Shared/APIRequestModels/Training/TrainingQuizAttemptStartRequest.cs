/*
 * Names the step for which a quiz attempt is started.
 */
namespace RealEstate.Shared.APIRequestModels.Training;

public class TrainingQuizAttemptStartRequest
{
    public long StepId { get; set; }
}
