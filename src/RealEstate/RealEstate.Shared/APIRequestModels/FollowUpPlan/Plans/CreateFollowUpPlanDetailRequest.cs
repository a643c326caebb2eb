namespace RealEstate.Shared.APIRequestModels.FollowUpPlan.Plans;

/// <summary>
/// One contact point of a plan. Both the create and update plan requests use this shape for their
/// Detail list, so changing it affects both.
/// </summary>
public class CreateFollowUpPlanDetailRequest
{
    /// <summary>
    /// Id único del punto de contacto en el momento de la asignación
    /// </summary>
    public int FollowUpPlanDetailId { get; set; }

    /// <summary>
    /// Script asociado que se ejecutará en este punto de contacto
    /// </summary>
    public int FollowUpPlanScriptLibraryId { get; set; }

    /// <summary>
    /// Método de desencadenamiento (ej: Cuando la temperatura del contacto es "x")
    /// </summary>
    public int FollowUpPlanScriptTriggerMethodTypeId { get; set; }

    /// <summary>
    /// Tipo de fecha de desencadenamiento (Fecha o Numero)
    /// </summary>
    public int FollowUpPlanScriptTriggerActionDateTypeId { get; set; }

    /// <summary>
    /// Forma de ejecutar el punto de contacto
    /// </summary>
    public int? FollowUpPlanExecutionModeTypeId { get; set; }
}
