/*
 * Input for an AI negotiation strategy from a described scenario.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class NegotiationStrategyPromptRequest : BasePromptRequest
    {
        public string ScenarioDescription { get; set; } = string.Empty;
    }
}
