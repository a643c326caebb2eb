/*
 * Input for AI blog ideas around a theme, with the inherited generation settings.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class BlogIdeasPromptRequest : BasePromptRequest
    {
        public string Theme { get; set; } = string.Empty;
    }
}
