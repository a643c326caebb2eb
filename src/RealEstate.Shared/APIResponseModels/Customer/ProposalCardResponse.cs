/*
 * One buyer proposal shown as a card: buyer name, amount, financing details, submission time,
 * status label and notes.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Customer;

public sealed class ProposalCardResponse
{
    [JsonPropertyName("proposalId")]
    public int ProposalId { get; set; }

    [JsonPropertyName("buyerName")]
    public string BuyerName { get; set; } = string.Empty;

    /// <summary>
    /// Amount and Financing start as new objects, so they are only null if a caller assigns null.
    /// </summary>
    [JsonPropertyName("amount")]
    public MoneyAmountResponse Amount { get; set; } = new();

    [JsonPropertyName("financing")]
    public FinancingInfoResponse Financing { get; set; } = new();

    [JsonPropertyName("submittedAt")]
    public DateTimeOffset SubmittedAt { get; set; }

    [JsonPropertyName("statusLabel")]
    public string StatusLabel { get; set; } = string.Empty;

    [JsonPropertyName("notes")]
    public string? Notes { get; set; }
}
