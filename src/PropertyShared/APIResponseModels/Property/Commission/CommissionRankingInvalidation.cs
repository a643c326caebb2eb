namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Describes a participant ranking that an objective delta would invalidate.
/// </summary>
public class CommissionRankingInvalidation {
    /// <summary>True when the ranking belongs to the agency.</summary>
    public bool IsAgency { get; set; }

    /// <summary>Agency or agent identifier.</summary>
    public int ParticipantId { get; set; }

    /// <summary>Participant name.</summary>
    public string? ParticipantName { get; set; }

    /// <summary>Accounting month.</summary>
    public int Month { get; set; }

    /// <summary>Accounting year.</summary>
    public int Year { get; set; }

    /// <summary>Stored ranking value used for invalidation.</summary>
    public decimal RankingValue { get; set; }
}
