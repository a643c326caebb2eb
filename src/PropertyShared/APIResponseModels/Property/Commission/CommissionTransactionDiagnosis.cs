namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Diagnostic state for one transaction.
/// </summary>
public class CommissionTransactionDiagnosis
{
    /// <summary>Transaction identifier.</summary>
    public int TransactionId { get; set; }

    /// <summary>Transaction status identifier.</summary>
    public int TransactionStatusTypeId { get; set; }

    /// <summary>Transaction status name.</summary>
    public string? TransactionStatusName { get; set; }

    /// <summary>True when the transaction is deleted.</summary>
    public bool IsDeleted { get; set; }

    /// <summary>Contract date.</summary>
    public DateTime? ContractDate { get; set; }

    /// <summary>Conclusion date.</summary>
    public DateTime? ConclusionDate { get; set; }

    /// <summary>Rental contract date.</summary>
    public DateTime? RentalContractDate { get; set; }

    /// <summary>Transaction commission amount.</summary>
    public decimal? CommissionAmount { get; set; }

    /// <summary>Transaction commission rate.</summary>
    public decimal? CommissionRate { get; set; }

    /// <summary>Percentage due on contract agreement.</summary>
    public decimal? PercentageOnContractAgreement { get; set; }

    /// <summary>Percentage due on notary.</summary>
    public decimal? PercentageOnNotary { get; set; }

    /// <summary>Value due at contract according to the header.</summary>
    public decimal ValueDueAtContract { get; set; }

    /// <summary>Value due at conclusion according to the header.</summary>
    public decimal ValueDueAtConclusion { get; set; }

    /// <summary>Value due at rental-contract event, when applicable.</summary>
    public decimal? ValueDueAtRentalContract { get; set; }

    /// <summary>Active agency cash-flow total.</summary>
    public decimal ActiveAgencyCashFlowTotal { get; set; }

    /// <summary>Active agent cash-flow total.</summary>
    public decimal ActiveAgentCashFlowTotal { get; set; }

    /// <summary>Dedicated commission fee units.</summary>
    public List<CommissionFeeDiagnosis> Fees { get; set; } = [];

    /// <summary>Active agency cash-flow rows.</summary>
    public List<CommissionCashFlowDiagnosis> AgencyCashFlows { get; set; } = [];

    /// <summary>Active agent cash-flow rows.</summary>
    public List<CommissionCashFlowDiagnosis> AgentCashFlows { get; set; } = [];

    /// <summary>Agency rankings derived from cash-flows.</summary>
    public List<CommissionRankingDiagnosis> AgencyRankings { get; set; } = [];

    /// <summary>Agent rankings derived from cash-flows.</summary>
    public List<CommissionRankingDiagnosis> AgentRankings { get; set; } = [];
}
