/*
 * Prompt input for a video hook, giving a topic and target audience, both empty by default.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class VideoHookPromptRequest : BasePromptRequest
    {
        public string Topic { get; set; } = string.Empty;
        public string TargetAudience { get; set; } = string.Empty;
    }
}
