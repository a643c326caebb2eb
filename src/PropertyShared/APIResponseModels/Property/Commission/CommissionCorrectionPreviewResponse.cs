namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Read-only preview of changes a corrected EPS would make to a transaction.
/// </summary>
public class CommissionCorrectionPreviewResponse {
    /// <summary>True when at least one change exists.</summary>
    public bool HasChanges { get; set; }
    /// <summary>True when blocking errors prevent replay.</summary>
    public bool HasBlockingErrors { get; set; }
    /// <summary>Header value changes.</summary>
    public List<CommissionValueChange> ValueChanges { get; set; } = [];

    /// <summary>Fee value and date changes.</summary>
    public List<CommissionFeeChange> FeeChanges { get; set; } = [];
    /// <summary>Cash-flow insertion/deletion changes.</summary>
    public List<CommissionMovementChange> MovementChanges { get; set; } = [];
    /// <summary>Objective deltas that a real apply would produce.</summary>
    public List<CommissionObjectiveDelta> ObjectiveDeltas { get; set; } = [];
    /// <summary>Rankings that require invalidation after apply.</summary>
    public List<CommissionRankingInvalidation> RankingInvalidations { get; set; } = [];
    /// <summary>Non-blocking warnings.</summary>
    public List<CommissionPreviewMessage> Warnings { get; set; } = [];
    /// <summary>Blocking errors that prevent replay.</summary>
    public List<CommissionPreviewMessage> BlockingErrors { get; set; } = [];
}
