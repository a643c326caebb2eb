using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

/// <summary>
/// Payload do CMS para criar/atualizar regras de condição de badge.
/// </summary>
public class TrainingBadgeRuleRequest
{
    /// <summary>COURSES_COMPLETED | COURSE_COMPLETED | CATEGORY_POINTS | CATEGORY_COMPLETED.</summary>
    [Required, MaxLength(50)]
    public string RuleType { get; set; } = string.Empty;

    /// <summary>
    /// Quando <see cref="RuleType"/> usa escopo adicional: <c>COURSE</c> (curso) ou <c>CATEGORY</c> (categoria).
    /// Nulo em regras de total de cursos.
    /// </summary>
    [MaxLength(50)]
    public string? ScopeType { get; set; }

    /// <summary>
    /// Id do curso quando <c>ScopeType = COURSE</c>; id da categoria quando <c>ScopeType = CATEGORY</c>
    /// (para pontuação na categoria). Ignorado em <c>COURSES_COMPLETED</c> e em <c>CATEGORY_COMPLETED</c>.
    /// </summary>
    public long? ScopeId { get; set; }

    /// <summary>Alvo numérico (pontos para CATEGORY_POINTS).</summary>
    [Range(1, int.MaxValue)]
    public int TargetValue { get; set; }

    /// <summary>Ativa/desativa a regra.</summary>
    public bool IsActive { get; set; } = true;

    /// <summary>JSON auxiliar para expansões (opcional).</summary>
    public string? ParamsJson { get; set; }
}
