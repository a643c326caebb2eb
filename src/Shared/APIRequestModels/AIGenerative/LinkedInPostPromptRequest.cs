/*
 * Prompt input for a LinkedIn post, giving a topic and audience type.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class LinkedInPostPromptRequest : BasePromptRequest
    {
        public string Topic { get; set; } = string.Empty;
        public string AudienceType { get; set; } = string.Empty;
    }
}
