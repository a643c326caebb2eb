/*
 * Input for an AI answer to a free-text market inquiry.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class MarketQuestionPromptRequest : BasePromptRequest
    {
        public string Inquiry { get; set; } = string.Empty;
    }
}
