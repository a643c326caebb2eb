/*
 * Input for AI summarizing of the given content text.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class TextSummarizerPromptRequest : BasePromptRequest
    {
        public string Content { get; set; } = string.Empty;
    }
}
