/*
 * Input for AI feature-to-benefit copy from listed features and a target audience.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class FeatureBenefitPromptRequest : BasePromptRequest
    {
        public string Features { get; set; } = string.Empty;
        public string Audience { get; set; } = string.Empty;
    }
}
