namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Warning or blocking error produced by a preview.
/// </summary>
public class CommissionPreviewMessage {
    /// <summary>Machine-readable reason code.</summary>
    public string Code { get; set; } = null!;

    /// <summary>Accounting month related to the message, when applicable.</summary>
    public int? Month { get; set; }

    /// <summary>Accounting year related to the message, when applicable.</summary>
    public int? Year { get; set; }
}
