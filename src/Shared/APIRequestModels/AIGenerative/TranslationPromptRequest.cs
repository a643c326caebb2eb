/*
 * Prompt input for translation, carrying only the content to translate.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class TranslationPromptRequest : BasePromptRequest
    {
        public string Content { get; set; } = string.Empty;
    }
}
