/*
 * Settings the prompt requests here inherit: a decimal creativity level, 0 until set, and output
 * language and tone strings that start empty.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class BasePromptRequest
    {
        public decimal Creativity { get; set; }
        public string OutputLanguage { get; set; } = string.Empty;
        public string ToneOfVoice { get; set; } = string.Empty;
    }
}
