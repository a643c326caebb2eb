/*
 * Carries batches of commission corrections together with a snapshot of the contract and
 * transaction state. Each correction targets one transaction and can set new amounts, percentages
 * and dates, move cash flows to other participants, and list agency and agent cash flows to
 * delete. The snapshot nests contract values, then per transaction its fees, agency and agent cash
 * flows, and agency and agent rankings, each carrying its own id.
 */
namespace RealEstate.Shared.APIRequestModels.Property.Commission
{
    public class CommissionCorrectionRequest
    {
        public int TransactionId { get; set; }
        /// <summary>
        /// Nullable, so a correction can leave any of these values unset.
        /// </summary>
        public decimal? NewCommissionAmount { get; set; }
        public decimal? NewPercentageOnContractAgreement { get; set; }
        public decimal? NewPercentageOnNotary { get; set; }
        public DateTime? NewContractDate { get; set; }
        public DateTime? NewConclusionDate { get; set; }
        public DateTime? NewRentalContractDate { get; set; }
        /// <summary>
        /// Plain bool, so it reads as false when omitted.
        /// </summary>
        public bool ClearInactiveTransactionEffects { get; set; }
        /// <summary>
        /// These lists start empty rather than null when the payload leaves them out.
        /// </summary>
        public List<CommissionCashFlowReassignment> Reassignments { get; set; } = new();
        public List<int> AgencyCashFlowIdsToDelete { get; set; } = new();
        public List<int> AgentCashFlowIdsToDelete { get; set; } = new();
    }

    public class CommissionCorrectionBatchRequest
    {
        /// <summary>
        /// Has no initializer, so it is null unless the payload supplies it, while Corrections
        /// starts empty.
        /// </summary>
        public CommissionStateFingerprint ExpectedState { get; set; }
        public List<CommissionCorrectionRequest> Corrections { get; set; } = new();
    }

    public class CommissionCashFlowReassignment
    {
        public int CashFlowId { get; set; }
        /// <summary>
        /// Tells whether CashFlowId is an agency cash flow; agency and agent cash flows are kept
        /// apart here, as the two delete lists are.
        /// </summary>
        public bool IsAgency { get; set; }
        public int NewParticipantId { get; set; }
    }

    public class CommissionStateFingerprint
    {
        public int ContractPropertyId { get; set; }
        public int BusinessTypeId { get; set; }
        public decimal? ContractCommissionAmount { get; set; }
        public decimal? ContractPercentageOnContractAgreement { get; set; }
        public decimal? ContractPercentageOnNotary { get; set; }
        public List<CommissionTransactionFingerprint> Transactions { get; set; } = new();
    }

    /// <summary>
    /// Per-transaction snapshot: the contract and conclusion due values are non-nullable while the
    /// rental one may be null, and every list starts empty.
    /// </summary>
    public class CommissionTransactionFingerprint
    {
        public int TransactionId { get; set; }
        public int TransactionStatusTypeId { get; set; }
        public bool IsDeleted { get; set; }
        public decimal? CommissionAmount { get; set; }
        public decimal? PercentageOnContractAgreement { get; set; }
        public decimal? PercentageOnNotary { get; set; }
        public decimal ValueDueAtContract { get; set; }
        public decimal ValueDueAtConclusion { get; set; }
        public decimal? ValueDueAtRentalContract { get; set; }
        public DateTime? ContractDate { get; set; }
        public DateTime? ConclusionDate { get; set; }
        public DateTime? RentalContractDate { get; set; }
        public List<CommissionFeeFingerprint> Fees { get; set; } = new();
        public List<CommissionCashFlowFingerprint> AgencyCashFlows { get; set; } = new();
        public List<CommissionCashFlowFingerprint> AgentCashFlows { get; set; } = new();
        public List<CommissionRankingFingerprint> AgencyRankings { get; set; } = new();
        public List<CommissionRankingFingerprint> AgentRankings { get; set; } = new();
    }

    public class CommissionFeeFingerprint
    {
        public int TransactionFeesId { get; set; }
        public int FeesTypeId { get; set; }
        public decimal Value { get; set; }
        public DateTime ValueDate { get; set; }
        public decimal? FeeValue { get; set; }
        public decimal? CommissionPaymentPercentage { get; set; }
    }

    /// <summary>
    /// Same shape for agency and agent cash flows; the list holding an entry tells which kind it
    /// is.
    /// </summary>
    public class CommissionCashFlowFingerprint
    {
        public int CashFlowId { get; set; }
        public int ParticipantId { get; set; }
        public int CashFlowTypeId { get; set; }
        public decimal Value { get; set; }
        public DateTime ValueDate { get; set; }
        public bool CalculatedForTotals { get; set; }
        public bool ConsideredForRankings { get; set; }
        public bool IsDeleted { get; set; }
    }

    /// <summary>
    /// Same shape for agency and agent rankings, keyed by participant, year and month.
    /// </summary>
    public class CommissionRankingFingerprint
    {
        public int RankingId { get; set; }
        public int ParticipantId { get; set; }
        public int RankingYear { get; set; }
        public int RankingMonth { get; set; }
        public decimal RankingValue { get; set; }
    }
}
