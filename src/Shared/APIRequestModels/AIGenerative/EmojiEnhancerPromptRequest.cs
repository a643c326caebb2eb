/*
 * Input for adding emojis to the given content through the AI prompt.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class EmojiEnhancerPromptRequest : BasePromptRequest
    {
        public string Content { get; set; } = string.Empty;
    }
}
