/*
 * Input for AI Google Ads descriptions from a property description and a target audience.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class GoogleAdsDescriptionPromptRequest : BasePromptRequest
    {
        public string PropertyDescription { get; set; } = string.Empty;
        public string TargetAudience { get; set; } = string.Empty;
    }
}
