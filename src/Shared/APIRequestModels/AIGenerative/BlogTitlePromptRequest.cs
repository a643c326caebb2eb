/*
 * Input for AI blog titles built from an article idea, with inherited settings.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class BlogTitlePromptRequest : BasePromptRequest
    {
        public string ArticleIdea { get; set; } = string.Empty;
    }
}
