using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

/// <summary>
/// Payload for creating a course together with its modules, steps and quizzes.
/// </summary>
public class CreateTrainingCourseRequest
{
    [Required, MaxLength(200)]
    public string Title { get; set; } = string.Empty;

    [Required, MaxLength(200)]
    public string Slug { get; set; } = string.Empty;

    public string? Description { get; set; }

    [MaxLength(500)]
    public string? ShortDescription { get; set; }

    /// <summary>
    /// [Required] on a non-nullable int never fails. An omitted CategoryId or LevelId binds as 0
    /// and still passes validation.
    /// </summary>
    [Required]
    public int CategoryId { get; set; }

    [Required]
    public int LevelId { get; set; }

    public int? TrainerId { get; set; }

    // Pre-requisito (curso obrigatorio anterior)
    public long? RequiredCourseId { get; set; }

    // Audiencia alvo (N:N com TrainingProfileType)
    public List<int> AudienceProfileIds { get; set; } = new();

    [MaxLength(1000)]
    public string? ThumbnailUrl { get; set; }

    [MaxLength(1000)]
    public string? HeroImageUrl { get; set; }

    public int? EstimatedMinutes { get; set; }

    public bool IsFeatured { get; set; }

    public bool IsHighlighted { get; set; }

    public bool CertificateEnabled { get; set; }

    /// <summary>
    /// Quando true, um Step (QUIZ) so e desbloqueado apos todos os Steps anteriores do mesmo curso,
    /// no modulo 0, serem COMPLETED. Para qualquer outro tipo de Step o comportamento e ignorado,
    /// e o quiz fica acessivel assim que concluir sua aula atual. A propriedade e persistida
    /// no Module 0 — chamador so precisa setar este campo.
    /// </summary>
    public bool IsSequential { get; set; }

    /// <summary>
    /// This flag exists only on create. The update payload carries an optional StatusId instead.
    /// </summary>
    public bool Publish { get; set; }

    /// <summary>
    /// Absent lists bind as empty, not null.
    /// </summary>
    public List<CreateTrainingCourseModuleRequest> Modules { get; set; } = new();

    public List<CreateTrainingCourseStepRequest> Steps { get; set; } = new();
}
