/*
 * Input for an AI social media post for a channel, a topic and an audience type.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class SocialMediaPostPromptRequest : BasePromptRequest
    {
        public string SocialMediaChannel { get; set; } = string.Empty;
        public string Topic { get; set; } = string.Empty;
        public string AudienceType { get; set; } = string.Empty;
    }
}
