/*
 * One row of the admin listing of training progress per user. It holds identity and profile
 * fields, the access level, and summary counts for points, streak, badges and certificates.
 */
namespace RealEstate.Shared.APIResponseModels.Training;

/// <summary>Fila para el listado de progreso por usuario (administrador).</summary>
public sealed class TrainingUserAdminListItemResponse
{
    public string UserId { get; set; } = string.Empty;
    public string? FullName { get; set; }
    public string? AliasName { get; set; }
    public string? Email { get; set; }
    public string? Photo { get; set; }
    public string? LearningAccessLevel { get; set; }
    public int PointsTotal { get; set; }
    public int CurrentStreakDays { get; set; }
    /// <summary>
    /// A date with no time part, null when the user has no recorded activity.
    /// </summary>
    public DateOnly? LastActivityDate { get; set; }
    public int BadgesCount { get; set; }
    public int CertificatesCount { get; set; }
}
