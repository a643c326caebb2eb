/*
 * Binds the JSON property isFeatured; an absent value reads false.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIRequestModels.Marketing;

public class ToggleTemplateFeaturedRequest
{
    [JsonPropertyName("isFeatured")]
    public bool IsFeatured { get; set; }
}
