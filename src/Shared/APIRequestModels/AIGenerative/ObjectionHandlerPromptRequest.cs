/*
 * Input for AI objection handling: the scenario, the objections raised and the desired outcome,
 * all as text.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class ObjectionHandlerPromptRequest : BasePromptRequest
    {
        public string Scenario { get; set; } = string.Empty;
        public string Objections { get; set; } = string.Empty;
        public string DesiredOutcome { get; set; } = string.Empty;
    }
}
