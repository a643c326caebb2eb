/*
 * Names a contract property and a phone identity for a visit lookup, plus a nullable continuation
 * token, all under fixed camelCase JSON names.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIRequestModels.Customer;

public sealed class GetPropertyVisitsRequest
{
    [JsonPropertyName("contractPropertyId")]
    public int ContractPropertyId { get; set; }

    [JsonPropertyName("phoneIdentityId")]
    public int PhoneIdentityId { get; set; }

    [JsonPropertyName("continuationToken")]
    public string? ContinuationToken { get; set; }
}
