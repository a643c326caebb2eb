/*
 * Maps the lowercase JSON property data onto Data.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIRequestModels.Google;

public class MessageServicesRequest
{
    [JsonPropertyName("data")]
    public string Data { get; set; }
}
