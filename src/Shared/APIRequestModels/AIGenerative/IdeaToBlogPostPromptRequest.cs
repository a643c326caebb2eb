/*
 * Input for turning a single idea into a full AI blog post.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class IdeaToBlogPostPromptRequest : BasePromptRequest
    {
        public string Idea { get; set; } = string.Empty;
    }
}
