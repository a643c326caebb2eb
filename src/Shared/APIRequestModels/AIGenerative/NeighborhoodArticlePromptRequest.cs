/*
 * Input for an AI neighborhood article from its name and key features.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class NeighborhoodArticlePromptRequest : BasePromptRequest
    {
        public string Neighborhood { get; set; } = string.Empty;
        public string KeyFeatures { get; set; } = string.Empty;
    }
}
