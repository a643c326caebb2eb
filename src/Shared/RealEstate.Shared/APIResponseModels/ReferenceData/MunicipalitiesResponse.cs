/*
 * One municipality reference row with its code and an optional link to its province.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public class MunicipalitiesResponse
{
    public long Id { get; set; }
    public String Name { get; set; }
    public long? ProvinceId { get; set; }
    public String Code { get; set; }
}
