/*
 * Holds proposal counts by outcome, and Total isn't checked against the other three.
 */
namespace RealEstate.Shared.APIResponseModels.Proposal;

public class ProposalStatusResponse
{
    public int Total { get; set; }
    public int Accepted { get; set; }
    public int Refused { get; set; }
    public int Pending { get; set; }
}
