/*
 * Error body from the marketing template calls, with a message, error code, optional upstream
 * status code and detail. Every field is optional and read by its camelCase JSON name.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.MarketingTemplates
{
    public class MarketingTemplateErrorResponse
    {
        [JsonPropertyName("message")]
        public string? Message { get; set; }

        [JsonPropertyName("errorCode")]
        public string? ErrorCode { get; set; }

        [JsonPropertyName("upstreamStatus")]
        public int? UpstreamStatus { get; set; }

        [JsonPropertyName("detail")]
        public string? Detail { get; set; }
    }
}
