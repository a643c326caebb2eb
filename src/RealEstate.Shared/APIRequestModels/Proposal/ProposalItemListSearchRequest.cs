/*
 * Extends SearchRequest with optional filters for proposal id, contract property number and
 * proposal status.
 */
using RealEstate.Shared.APIRequestModels.Common;
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIRequestModels.Proposal;

public class ProposalItemListSearchRequest : SearchRequest
{
    public int? ProposalId { get; set; }
    public string? ContractPropertyNumber { get; set; }
    public int? ProposalStatusTypeId { get; set; }
}
