/*
 * Binds the JSON property desiredSortOrder; an absent value reads 0.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIRequestModels.Marketing;

public class UpdateTemplateSortOrderRequest
{
    [JsonPropertyName("desiredSortOrder")]
    public int DesiredSortOrder { get; set; }
}
