namespace RealEstate.Shared.APIResponseModels.Training;

/// <summary>
/// Result of DELETE /api/training/admin/badges/{badgeId}. Hard-delete cascades
/// when no events have referenced the badge yet. When events exist (FK from
/// UserBadgeEvents.BadgeId blocks the cascade), the row is soft-deleted by
/// flipping IsActive=0 — the catalogue stops showing it but historical badge
/// ownership is preserved. Soft path returns Deactivated=true with Deleted=false.
/// </summary>
public class TrainingBadgeDeleteResponse
{
    /// <summary>True when the row + rules were physically removed.
    /// Mutually exclusive with Deactivated.</summary>
    public bool Deleted { get; set; }

    /// <summary>True when the FK from UserBadgeEvents prevented hard-delete and
    /// the badge was soft-deactivated instead. Mutually exclusive with Deleted.</summary>
    public bool Deactivated { get; set; }
}
