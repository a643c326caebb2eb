/*
 * Input for an AI property video script from the address, highlights, target audience and call to
 * action, all free text.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class PropertyVideoScriptPromptRequest : BasePromptRequest
    {
        public string PropertyAddress { get; set; } = string.Empty;
        public string PropertyHighlights { get; set; } = string.Empty;
        public string TargetAudience { get; set; } = string.Empty;
        public string CallToAction { get; set; } = string.Empty;
    }
}
