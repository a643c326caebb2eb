/*
 * One province reference row, linked through an optional CommunityId to its community.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public class ProvincesResponse
{
    public long Id { get; set; }
    public String Name { get; set; }
    public long? CommunityId { get; set; }
}
