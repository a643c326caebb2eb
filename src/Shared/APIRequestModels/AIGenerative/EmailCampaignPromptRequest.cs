/*
 * Input for an AI email campaign: goal, audience, offer and call to action as text.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class EmailCampaignPromptRequest : BasePromptRequest
    {
        public string CampaignGoal { get; set; } = string.Empty;
        public string TargetAudience { get; set; } = string.Empty;
        public string KeyOffer { get; set; } = string.Empty;
        public string CallToAction { get; set; } = string.Empty;
        /// <summary>
        /// Number of emails requested; 3 unless the caller sets another value.
        /// </summary>
        public int EmailCount { get; set; } = 3;
    }
}
