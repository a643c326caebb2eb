/*
 * Whether financing applies and the financed value, which stays null when it is not sent.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Customer;

public sealed class FinancingInfoResponse
{
    [JsonPropertyName("hasFinancing")]
    public bool HasFinancing { get; set; }

    [JsonPropertyName("financedValue")]
    public decimal? FinancedValue { get; set; }
}
