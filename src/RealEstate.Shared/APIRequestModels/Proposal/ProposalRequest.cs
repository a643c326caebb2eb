/*
 * Pairs a proposal id with the URL of its file.
 */
namespace RealEstate.Shared.APIRequestModels.Proposal;

public class ProposalRequest
{
    public int ProposalId { get; set; }
    public string ProposalFileUrl { get; set; }
}
