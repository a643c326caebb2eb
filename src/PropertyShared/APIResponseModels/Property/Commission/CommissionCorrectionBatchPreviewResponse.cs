namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Aggregated preview of a header EPS change replay across multiple transactions.
/// </summary>
public class CommissionCorrectionBatchPreviewResponse
{
    /// <summary>True when at least one transaction would change.</summary>
    public bool HasChanges { get; set; }
    /// <summary>True when any transaction has blocking errors.</summary>
    public bool HasBlockingErrors { get; set; }
    /// <summary>True when the recalculation preview concurrency check failed.</summary>
    public bool ConcurrencyConflict { get; set; }
    /// <summary>Per-transaction previews.</summary>
    public List<CommissionTransactionPreview> Items { get; set; } = [];

    /// <summary>Aggregated objective deltas across all transactions.</summary>
    public List<CommissionObjectiveDelta> ObjectiveDeltas { get; set; } = [];
}
