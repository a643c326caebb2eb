/*
 * An amount paired with its currency code, where the currency is "EUR" unless one is sent.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Customer;

public sealed class MoneyAmountResponse
{
    [JsonPropertyName("value")]
    public decimal Value { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; } = "EUR";
}
