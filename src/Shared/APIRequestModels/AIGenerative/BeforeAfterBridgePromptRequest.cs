/*
 * Prompt input for before-after-bridge copy: the offer, audience and before and after situations,
 * added to BasePromptRequest.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class BeforeAfterBridgePromptRequest : BasePromptRequest
    {
        public string Offer { get; set; } = string.Empty;
        public string Audience { get; set; } = string.Empty;
        public string BeforeSituation { get; set; } = string.Empty;
        public string AfterSituation { get; set; } = string.Empty;
    }
}
