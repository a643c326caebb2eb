/*
 * Carries the proposal cards for one contract property together with its contract status and last
 * update time.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Customer;

public sealed class PropertyProposalsResponse
{
    [JsonPropertyName("contractPropertyId")]
    public int ContractPropertyId { get; set; }

    /// <summary>
    /// Stays "inactive" unless the producer assigns another status.
    /// </summary>
    [JsonPropertyName("contractStatus")]
    public string ContractStatus { get; set; } = "inactive";

    [JsonPropertyName("lastUpdatedAt")]
    public DateTimeOffset LastUpdatedAt { get; set; } = DateTimeOffset.UtcNow;

    [JsonPropertyName("proposals")]
    public List<ProposalCardResponse> Proposals { get; set; } = [];
}
