/*
 * Pairs a proposal id with the URL of a refusal file.
 */
namespace RealEstate.Shared.APIRequestModels.Proposal;

public class RefuseProposalRequest
{
    public int ProposalId { get; set; }
    public string RefusedFileUrl { get; set; }
}
