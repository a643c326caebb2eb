/*
 * Input for an AI social media plan over a time frame, for one channel and a primary goal.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class SocialMediaManagerPromptRequest : BasePromptRequest
    {
        public string TimeFrame { get; set; } = string.Empty;
        public string SocialMediaChannel { get; set; } = string.Empty;
        public string PrimaryGoal { get; set; } = string.Empty;
    }
}
