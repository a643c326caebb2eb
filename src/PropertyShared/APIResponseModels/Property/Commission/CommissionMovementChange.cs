namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Describes an inserted or deleted cash-flow row.
/// </summary>
public class CommissionMovementChange {
    /// <summary>True when this change belongs to the agency waterfall.</summary>
    public bool IsAgency { get; set; }

    /// <summary>Participant or agency name.</summary>
    public string? ParticipantName { get; set; }

    /// <summary>Previous accounting year.</summary>
    public int OldYear { get; set; }

    /// <summary>Previous accounting month.</summary>
    public int OldMonth { get; set; }

    /// <summary>Previous cash-flow value.</summary>
    public decimal OldValue { get; set; }

    /// <summary>Replayed accounting year.</summary>
    public int NewYear { get; set; }

    /// <summary>Replayed accounting month.</summary>
    public int NewMonth { get; set; }

    /// <summary>Replayed cash-flow value.</summary>
    public decimal NewValue { get; set; }

    /// <summary>True when the movement is removed by the replay.</summary>
    public bool Deleted { get; set; }

    /// <summary>True when the accounting month changed.</summary>
    public bool MonthChanged => OldYear != NewYear || OldMonth != NewMonth;
}
