/*
 * Prompt input for tone adjustment, carrying only the content to rework.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class ToneAdjusterPromptRequest : BasePromptRequest
    {
        public string Content { get; set; } = string.Empty;
    }
}
