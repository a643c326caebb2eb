/*
 * Input for the Aida prompt: offer, audience, key benefits and call to action as free text, each
 * empty until set, plus inherited settings.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class AidaPromptRequest : BasePromptRequest
    {
        public string Offer { get; set; } = string.Empty;
        public string Audience { get; set; } = string.Empty;
        public string KeyBenefits { get; set; } = string.Empty;
        public string CallToAction { get; set; } = string.Empty;
    }
}
