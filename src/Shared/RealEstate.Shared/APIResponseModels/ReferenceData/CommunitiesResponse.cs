/*
 * One community reference row, with an optional link to its country.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public class CommunitiesResponse
{
    public long Id { get; set; }
    public String Name { get; set; }
    public long? CountryId { get; set; }
}
