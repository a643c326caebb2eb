using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.PropertyVisit;

/// <summary>
/// Each id is a non-nullable value type, so an omitted id arrives as 0.
/// </summary>
public class CreatePropertyVisitRequest
{
    [Required]
    public int ProspectPropertyId { get; set; }

    [Required]
    public int ContractPropertyId { get; set; }

    [Required]
    public int ContractClientId { get; set; }

    [Required]
    public long ContactId { get; set; }

    [Required]
    public DateTime RequestedDateUtc { get; set; }

    [Required]
    public int PropertyVisitStatusTypeId { get; set; }

    /// <summary>
    /// The two email flags default to false, so no confirmation email is requested unless the
    /// caller sets it.
    /// </summary>
    public string? Notes { get; set; }

    /// <summary>Enviar email de confirmação ao cliente (só faz efeito em ambiente público, status Pending/Approved).</summary>
    public bool SendConfirmationEmailToClient { get; set; }

    /// <summary>Anexar brochura do imóvel ao email de confirmação (só faz efeito se SendConfirmationEmailToClient também for true).</summary>
    public bool SendPropertyBrochureToClient { get; set; }
}
