/*
 * Holds one proposal list row: status, contract number, proposed and counter values, dates, agent
 * names, and External agency, agent and property reference. ProposalId and ProposalStatusTypeId
 * read 0 when unset, and every other member is nullable.
 */
using System;

namespace RealEstate.Shared.APIResponseModels.Proposal;

public class ProposalItemListResponse
{
    public int ProposalId { get; set; }
    public int ProposalStatusTypeId { get; set; }
    public string? ProposalStatusTypeName { get; set; }

    public string? ContractPropertyNumber { get; set; }
    public decimal? ProposedValue { get; set; }
    public decimal? CounterProposedValue { get; set; }
    public DateTime? ProposalStatusDate { get; set; }
    public DateTime? CreatedDate { get; set; }

    public DateTime? ProposalDate { get; set; }
    public string? AgentSellerName { get; set; }
    public string? AgentBuyerName { get; set; }
    public string? ExternalAgencyName { get; set; }
    public string? ExternalAgentName { get; set; }
    public string? ExternalPropertyReference { get; set; }
}
