/*
 * Input for an AI blog article on one topic, with the inherited settings.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class BlogArticlePromptRequest : BasePromptRequest
    {
        public string Topic { get; set; } = string.Empty;
    }
}
