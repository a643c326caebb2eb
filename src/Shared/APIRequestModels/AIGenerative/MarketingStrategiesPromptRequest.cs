/*
 * Input for AI marketing strategies aimed at a described target audience.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class MarketingStrategiesPromptRequest : BasePromptRequest
    {
        public string TargetAudience { get; set; } = string.Empty;
    }
}
