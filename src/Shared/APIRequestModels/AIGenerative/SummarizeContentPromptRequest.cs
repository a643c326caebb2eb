/*
 * Input for an AI summary of the original content supplied.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class SummarizeContentPromptRequest : BasePromptRequest
    {
        public string OriginalContent { get; set; } = string.Empty;
    }
}
