/*
 * Prompt input for a buyer thank-you message: buyer name, property details, agent name and next
 * steps, added to BasePromptRequest.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class BuyerThankYouPromptRequest : BasePromptRequest
    {
        public string BuyerName { get; set; } = string.Empty;
        public string PropertyDetails { get; set; } = string.Empty;
        public string AgentName { get; set; } = string.Empty;
        public string NextSteps { get; set; } = string.Empty;
    }
}
