/*
 * Input for an AI business plan from a free-text business description.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class BusinessPlanPromptRequest : BasePromptRequest
    {
        public string BusinessDescription { get; set; } = string.Empty;
    }
}
