namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Describes a change to a participant objective value.
/// </summary>
public class CommissionObjectiveDelta {
    /// <summary>True when the objective belongs to the agency.</summary>
    public bool IsAgency { get; set; }

    /// <summary>Agency or agent identifier.</summary>
    public int ParticipantId { get; set; }

    /// <summary>Participant name.</summary>
    public string? ParticipantName { get; set; }

    /// <summary>Accounting month.</summary>
    public int Month { get; set; }

    /// <summary>Accounting year.</summary>
    public int Year { get; set; }

    /// <summary>Difference between the new and the previous value.</summary>
    public decimal Delta { get; set; }

    /// <summary>Previous value.</summary>
    public decimal OldValue { get; set; }

    /// <summary>Replayed value.</summary>
    public decimal NewValue { get; set; }

    /// <summary>Objective bucket.</summary>
    public string? Bucket { get; set; }

    /// <summary>True when the delta is pending.</summary>
    public bool Pending { get; set; }
}
