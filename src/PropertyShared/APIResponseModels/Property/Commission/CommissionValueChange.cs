namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Describes a change to a header value.
/// </summary>
public class CommissionValueChange {
    /// <summary>Changed field.</summary>
    public string? Target { get; set; }

    /// <summary>Previous value.</summary>
    public string? OldValue { get; set; }

    /// <summary>Replayed value.</summary>
    public string? NewValue { get; set; }
}
