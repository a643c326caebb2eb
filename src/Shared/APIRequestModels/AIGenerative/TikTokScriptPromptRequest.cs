/*
 * Prompt input for a TikTok script: topic, target audience and call to action.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class TikTokScriptPromptRequest : BasePromptRequest
    {
        public string Topic { get; set; } = string.Empty;
        public string TargetAudience { get; set; } = string.Empty;
        public string CallToAction { get; set; } = string.Empty;
    }
}
