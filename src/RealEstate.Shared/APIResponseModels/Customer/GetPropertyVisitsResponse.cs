/*
 * Splits one contract property's visits into upcoming and past lists with pagination data, under
 * camelCase JSON names. Both totals are computed from the list counts, so they always match the
 * lists as sent.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Customer;

public sealed class GetPropertyVisitsResponse
{
    [JsonPropertyName("contractPropertyId")]
    public int ContractPropertyId { get; set; }

    /// <summary>
    /// Get-only; assigning a new UpcomingVisits list changes this value with it.
    /// </summary>
    [JsonPropertyName("totalUpcoming")]
    public int TotalUpcoming => UpcomingVisits.Count;

    [JsonPropertyName("totalPast")]
    public int TotalPast => PastVisits.Count;

    /// <summary>
    /// Stamped with the time of construction; a value read from JSON replaces it.
    /// </summary>
    [JsonPropertyName("asOfUtc")]
    public DateTime AsOfUtc { get; set; } = DateTime.UtcNow;

    [JsonPropertyName("upcomingVisits")]
    public List<PropertyVisitItem> UpcomingVisits { get; set; } = [];

    [JsonPropertyName("pastVisits")]
    public List<PropertyVisitItem> PastVisits { get; set; } = [];

    [JsonPropertyName("pagination")]
    public PropertyVisitsPagination Pagination { get; set; } = new();
}
