/*
 * A contact's link to a contract property, with its number, address label and cover photo. The
 * JSON names are fixed in camelCase, and ContractStatus is "inactive" when the payload omits it.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Customer;

public sealed class ContactPropertyReferenceResponse
{
    [JsonPropertyName("contractPropertyId")]
    public int ContractPropertyId { get; set; }

    [JsonPropertyName("contractPropertyNumber")]
    public string? ContractPropertyNumber { get; set; }

    [JsonPropertyName("addressLabel")]
    public string? AddressLabel { get; set; }

    [JsonPropertyName("coverPhotoUrl")]
    public string? CoverPhotoUrl { get; set; }

    [JsonPropertyName("contractStatus")]
    public string ContractStatus { get; set; } = "inactive";
}
