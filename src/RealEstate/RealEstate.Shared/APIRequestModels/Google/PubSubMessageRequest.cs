/*
 * Binds the JSON message object, with its data field, to Message.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIRequestModels.Google;

public class PubSubMessageRequest
{
    [JsonPropertyName("message")]
    public MessageServicesRequest Message { get; set; }
}
