using RealEstate.Shared.APIRequestModels.Property.Commission;

namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Diagnostic snapshot of the commission values of a contract and its transactions.
/// </summary>
public class CommissionDiagnosisResponse {
    /// <summary>Prospect property identifier.</summary>
    public int ProspectPropertyId { get; set; }

    /// <summary>Contract property identifier.</summary>
    public int ContractPropertyId { get; set; }

    /// <summary>Contract reference number shown to users.</summary>
    public string? ContractReference { get; set; }
    /// <summary>Business type identifier.</summary>
    public int BusinessTypeId { get; set; }

    /// <summary>Current contract/global commission amount.</summary>
    public decimal? ContractCommissionAmount { get; set; }

    /// <summary>Current contract commission rate.</summary>
    public decimal? ContractCommissionRate { get; set; }

    /// <summary>Current contract/global percentage due on contract agreement.</summary>
    public decimal? ContractPercentageOnContractAgreement { get; set; }

    /// <summary>Current contract/global percentage due on notary.</summary>
    public decimal? ContractPercentageOnNotary { get; set; }

    /// <summary>Per-transaction diagnostic rows.</summary>
    public List<CommissionTransactionDiagnosis> Transactions { get; set; } = [];
    /// <summary>Value inconsistencies across header, cash-flows or previews.</summary>
    public List<CommissionInconsistency> Inconsistencies { get; set; } = [];
    /// <summary>Overall diagnosis state fingerprint.</summary>
    public CommissionStateFingerprint State { get; set; } = new();
}
