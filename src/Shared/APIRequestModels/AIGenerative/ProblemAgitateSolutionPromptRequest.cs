/*
 * Prompt input for problem-agitate-solution copy: the problem, the audience and the proposed
 * solution.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class ProblemAgitateSolutionPromptRequest : BasePromptRequest
    {
        public string Problem { get; set; } = string.Empty;
        public string Audience { get; set; } = string.Empty;
        public string Solution { get; set; } = string.Empty;
    }
}
