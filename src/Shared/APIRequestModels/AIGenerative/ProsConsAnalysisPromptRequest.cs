/*
 * Input for an AI pros and cons analysis of a topic.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class ProsConsAnalysisPromptRequest : BasePromptRequest
    {
        public string Topic { get; set; } = string.Empty;
    }
}
