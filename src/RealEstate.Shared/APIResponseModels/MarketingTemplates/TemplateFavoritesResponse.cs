/*
 * Favorite-template payloads. One shape carries a list of favorite template ids, and the other
 * carries one template's favorite state. The camelCase JSON names are fixed by attributes.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.MarketingTemplates
{
    public class MarketingTemplateFavoritesResponse
    {
        [JsonPropertyName("templateIds")]
        public List<Guid> TemplateIds { get; set; } = new();
    }

    public class MarketingTemplateFavoriteResponse
    {
        [JsonPropertyName("templateId")]
        public Guid TemplateId { get; set; }

        [JsonPropertyName("isFavorite")]
        public bool IsFavorite { get; set; }
    }
}
