/*
 * Updates one proposal's status, with an optional commission amount, rate, calculation type and
 * payment split, and optional status and acceptance dates.
 */
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIRequestModels.Proposal;

public class UpdateProposalRequest
{
    public int ProposalId { get; set; }

    /// <summary>
    /// Status is a plain int that cannot be null, so it reads as 0 when not sent.
    /// </summary>
    public int Status { get; set; }

    public decimal? CommissionAmount { get; set; }

    public decimal? CommissionRate { get; set; }

    public string? CommissionCalculationType { get; set; }

    public decimal? CommissionPaymentPercentageOnContractAgreement { get; set; }

    public decimal? CommissionPaymentPercentageOnNotary { get; set; }
    public DateTime? ProposalStatusDate { get; set; }
    public DateTime? ProposalAcceptedDate { get; set; }
}
