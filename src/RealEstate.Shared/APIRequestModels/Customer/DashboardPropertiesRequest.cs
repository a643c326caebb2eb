/*
 * Dashboard request keyed by contact id; JsonPropertyName fixes the camelCase wire names whatever
 * naming policy the serializer uses.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIRequestModels.Customer
{
    public sealed class DashboardPropertiesRequest
    {
        [JsonPropertyName("contactId")]
        public long ContactId { get; set; }

        [JsonPropertyName("forceRefresh")]
        public bool ForceRefresh { get; set; }
    }
}
