/*
 * Input for AI grammar improvement of the supplied content text.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class GrammarImproverPromptRequest : BasePromptRequest
    {
        public string Content { get; set; } = string.Empty;
    }
}
