/*
 * Input for an AI risk analysis of a described scenario.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class RiskAnalyzerPromptRequest : BasePromptRequest
    {
        public string Scenario { get; set; } = string.Empty;
    }
}
