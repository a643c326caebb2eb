/*
 * Input for an AI counteroffer from the buyer's and seller's terms as text.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class CounterofferAssistantPromptRequest : BasePromptRequest
    {
        public string BuyersTerms { get; set; } = string.Empty;
        public string SellersTerms { get; set; } = string.Empty;
    }
}
