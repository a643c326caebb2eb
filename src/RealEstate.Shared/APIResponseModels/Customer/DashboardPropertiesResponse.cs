/*
 * Lists the caller's property references for a dashboard, using camelCase JSON names.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Customer;

public sealed class DashboardPropertiesResponse
{
    /// <summary>
    /// Get-only and computed from Items, so it is written to JSON but not read back; two items give
    /// true, one or none give false.
    /// </summary>
    [JsonPropertyName("hasMultipleProperties")]
    public bool HasMultipleProperties => Items.Count > 1;

    [JsonPropertyName("items")]
    public List<ContactPropertyReferenceResponse> Items { get; set; } = [];

    [JsonPropertyName("generatedAtUtc")]
    public DateTime GeneratedAtUtc { get; set; } = DateTime.UtcNow;
}
