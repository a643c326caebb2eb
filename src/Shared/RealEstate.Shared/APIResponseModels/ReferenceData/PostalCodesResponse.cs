/*
 * One postal code row keyed by strings rather than a numeric id, with optional municipality and
 * province ids.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public class PostalCodesResponse
{
    public String PostalCode1 { get; set; }
    public String ParentCode { get; set; }
    public long? MunicipalityId { get; set; }
    public long? ProvinceId { get; set; }
}
