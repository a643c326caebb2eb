namespace RealEstate.Shared.APIResponseModels.Training;

/// <summary>Detalle de progreso de un usuario para el administrador.</summary>
public sealed class TrainingUserAdminDetailResponse
{
    /// <summary>
    /// Same identity fields as the list item, without its point and count totals.
    /// </summary>
    public string UserId { get; set; } = string.Empty;
    public string? FullName { get; set; }
    public string? AliasName { get; set; }
    public string? Email { get; set; }
    public string? Photo { get; set; }
    public string? LearningAccessLevel { get; set; }
    public DateOnly? LastActivityDate { get; set; }
    /// <summary>
    /// Stats and every list start initialized, so consumers get empty values rather than null when
    /// nothing is assigned.
    /// </summary>
    public TrainingUserStatsResponse Stats { get; set; } = new();
    /// <summary>Cursos con progreso pero sin certificado (en curso o pendientes).</summary>
    public List<TrainingCourseContinueWatchingResponse> ContinueCourses { get; set; } = new();
    /// <summary>Cursos ya certificados por el usuario.</summary>
    public List<TrainingCourseContinueWatchingResponse> CompletedCourses { get; set; } = new();
    public List<TrainingUserBadgeResponse> Badges { get; set; } = new();
    public List<TrainingCertificateListItemResponse> Certificates { get; set; } = new();
}
