/*
 * Names the year and month for which royalties are generated.
 */
namespace RealEstate.Shared.APIRequestModels.Royalties;

public class GenerateRoyaltiesRequest
{
    public int Year { get; set; }
    public int Month { get; set; }
}
