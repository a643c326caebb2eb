/*
 * Wraps a full property detail view for an owner, adding the phone identity, the optional owner
 * contact, a cover photo, a note and the names of sections that had no data.
 */
using RealEstate.Shared.APIResponseModels.Property;
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Customer;

public sealed class OwnerPropertyDetailResponse
{
    [JsonPropertyName("contractPropertyId")]
    public int ContractPropertyId { get; set; }

    [JsonPropertyName("phoneIdentityId")]
    public int PhoneIdentityId { get; set; }

    [JsonPropertyName("ownerContactId")]
    public long? OwnerContactId { get; set; }

    [JsonPropertyName("coverPhotoUrl")]
    public string? CoverPhotoUrl { get; set; }

    [JsonPropertyName("note")]
    public string? Note { get; set; }

    /// <summary>
    /// Defaults to the moment of construction when the producer leaves it unset.
    /// </summary>
    [JsonPropertyName("lastUpdatedAtUtc")]
    public DateTimeOffset LastUpdatedAtUtc { get; set; } = DateTimeOffset.UtcNow;

    [JsonPropertyName("sectionsWithoutData")]
    public List<string> SectionsWithoutData { get; set; } = [];

    /// <summary>
    /// Starts as an empty view rather than null, so readers can use it without a null check.
    /// </summary>
    [JsonPropertyName("property")]
    public PropertyDetailViewResponse Property { get; set; } = new();
}
