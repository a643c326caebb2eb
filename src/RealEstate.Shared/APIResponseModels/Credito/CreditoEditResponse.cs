namespace RealEstate.Shared.APIResponseModels.Credito;

/// <summary>
/// GET /api/credito/{id}/edit — slim DTO for the edit form. Applicants are
/// not bundled; the client calls the applicants endpoint separately.
/// </summary>
public class CreditoEditResponse
{
    public int CreditoProcessId { get; set; }
    /// <summary>
    /// null! only silences the nullable warning. A new instance holds null here and in the other
    /// null! strings until they are assigned.
    /// </summary>
    public string ProcessNumber { get; set; } = null!;
    public long ClientId { get; set; }
    public string ClientName { get; set; } = null!;
    public string ConsultantId { get; set; } = null!;
    public string ConsultantName { get; set; } = null!;
    public string? ManagerId { get; set; }
    public string? ManagerName { get; set; }
    public int ProductTypeId { get; set; }
    public decimal RequestedAmount { get; set; }
    public string? Purpose { get; set; }
}
