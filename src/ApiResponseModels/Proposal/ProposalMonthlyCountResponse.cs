/*
 * Holds a count for one month, and both values default to 0.
 */
namespace RealEstate.Shared.APIResponseModels.Proposal;

public class ProposalMonthlyCountResponse
{
    public int Month { get; set; }
    public int Count { get; set; }
}
