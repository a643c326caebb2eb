/*
 * Flat read model of one transaction, with fields grouped by stage: contract, guarantee,
 * conclusion and rental contract each carry a date or value, a nullable done or confirmed flag, a
 * document URL and an amount due. It also holds audit fields, the linked proposal and its status
 * dates, the business type, and commission sharing between seller and buyer agents.
 */
using System;

namespace RealEstate.Shared.APIResponseModels.Transaction
{
    public class TransactionViewResponse
    {
        public int TransactionId { get; set; }
        public int ContractPropertyId { get; set; }
        public int ContractClientId { get; set; }
        /// <summary>
        /// The status id is required while its display name is nullable and may be absent.
        /// </summary>
        public int TransactionStatusTypeId { get; set; }
        public decimal? GuaranteeValue { get; set; }
        public DateTime? ContractDate { get; set; }
        /// <summary>
        /// These nullable bools have three states, true, false or not set, so checks must treat
        /// null apart from false.
        /// </summary>
        public bool? ContractSkip { get; set; }
        public bool? ContractDateDone { get; set; }
        public bool? ContractDeliverToOwner { get; set; }
        public string? ContractUrl { get; set; }
        public decimal? ValueDueAtContract { get; set; }
        public DateTime? ConclusionDate { get; set; }
        public bool? ConclusionDateDone { get; set; }
        public string? ConclusionUrl { get; set; }
        public decimal? ValueDueAtConclusion { get; set; }
        public DateTime? RentalContractDate { get; set; }
        public bool? RentalContractDone { get; set; }
        public decimal? ValueDueAtRentalContract { get; set; }
        public string? GuaranteeUrl { get; set; }
        public bool? GuaranteeConfirmed { get; set; }
        public DateTime? ProposalStatusCreatedDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string? UpdatedBy { get; set; }
        public string? CancellationReason { get; set; }
        public string? RentalContractUrl { get; set; }
        public int? ProposalId { get; set; }
        public string? TransactionStatusTypeName { get; set; }
        public int? BusinessTypeId { get; set; }

        // Bidirectional commission sharing columns
        public string? AgentSellerUserId { get; set; }
        /// <summary>
        /// Both agent user ids are nullable, so one side of the sharing can be present without the
        /// other.
        /// </summary>
        public string? AgentBuyerUserId { get; set; }
        public decimal? ProposedValue { get; set; }
        public decimal? CommissionRate { get; set; }
        public decimal? CommissionAmount { get; set; }
        public decimal? CommissionPaymentPercentageOnContractAgreement { get; set; }
        public decimal? CommissionPaymentPercentageOnNotary { get; set; }
        public DateTime? ProposalStatusDate { get; set; }
        /// <summary>
        /// These external property amounts are separate fields from the main commission amount and
        /// percentages above.
        /// </summary>
        public decimal? ExternalPropertySharedCommissionAmount { get; set; }
        public decimal? ExternalPropertyCommissionPaymentPercentageOnNotary { get; set; }
    }

}
