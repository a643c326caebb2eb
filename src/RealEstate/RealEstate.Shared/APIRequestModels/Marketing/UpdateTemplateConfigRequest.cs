namespace RealEstate.Shared.APIRequestModels.Marketing;

/// <summary>
/// Request para actualizar la configuración de la template (ej: activar/desactivar páginas estáticas)
/// </summary>
public class UpdateTemplateConfigRequest
{
    /// <summary>
    /// Indica si la template debe mostrar páginas estáticas (Legal, Privacy, About, Contact, etc)
    /// </summary>
    public bool UseStaticPages { get; set; }
}
