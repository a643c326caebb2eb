/*
 * Request naming a contract property and a phone identity, serialized under fixed camelCase JSON
 * names.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIRequestModels.Customer;

public sealed class GetOwnerPropertyDetailRequest
{
    [JsonPropertyName("contractPropertyId")]
    public int ContractPropertyId { get; set; }

    [JsonPropertyName("phoneIdentityId")]
    public int PhoneIdentityId { get; set; }
}
