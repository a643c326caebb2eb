/*
 * Prompt input for lead generation ideas, giving a target audience and location.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class LeadGenerationIdeasPromptRequest : BasePromptRequest
    {
        public string TargetAudience { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
    }
}
