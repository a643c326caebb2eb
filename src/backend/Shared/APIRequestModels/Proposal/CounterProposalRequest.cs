/*
 * Carries a counter-offer on proposal ProposalId; the value, conditions and file link are each
 * optional and null when not sent.
 */
namespace RealEstate.Shared.APIRequestModels.Proposal;

public class CounterProposalRequest
{
    public int ProposalId { get; set; }
    public decimal? CounterProposedValue { get; set; }
    public string? CounterProposedConditions { get; set; }
    public string? CounterProposedFileUrl { get; set; }
}
