/*
 * Binds isPublished and forceRefresh from JSON; either one left out reads false.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIRequestModels.Marketing;

public class ToggleTemplatePublishRequest
{
    [JsonPropertyName("isPublished")]
    public bool IsPublished { get; set; }

    [JsonPropertyName("forceRefresh")]
    public bool ForceRefresh { get; set; } = false;
}
