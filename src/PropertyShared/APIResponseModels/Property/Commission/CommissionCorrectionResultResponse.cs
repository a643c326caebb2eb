namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Result of an applied commission correction.
/// </summary>
public class CommissionCorrectionResultResponse {
    /// <summary>True when the correction was applied successfully.</summary>
    public bool Success { get; set; }
    /// <summary>True when at least one row changed during apply.</summary>
    public bool HasChanges { get; set; }
    /// <summary>Stable error code for retryable or blocking failures.</summary>
    public string? ErrorCode { get; set; }
    /// <summary>Objective deltas actually persisted/applied.</summary>
    public List<CommissionObjectiveDelta> AppliedObjectiveDeltas { get; set; } = [];
}
