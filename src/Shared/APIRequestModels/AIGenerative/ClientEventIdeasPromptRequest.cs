/*
 * Input for AI client event ideas from a target audience and an objective.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class ClientEventIdeasPromptRequest : BasePromptRequest
    {
        public string Audience { get; set; } = string.Empty;
        public string Objective { get; set; } = string.Empty;
    }
}
