/*
 * Flat reporting row for one credit process. It carries status, product, consultant and optional
 * manager names, the requested and approved amounts, and milestone dates.
 */
namespace RealEstate.Shared.APIResponseModels.Credito;

public class CreditoReportRowResponse
{
    public int CreditoProcessId { get; set; }
    public string ProcessNumber { get; set; } = null!;
    public string ClientName { get; set; } = null!;
    public int StatusId { get; set; }
    public string StatusName { get; set; } = null!;
    public string ProductTypeName { get; set; } = null!;
    public string ConsultantName { get; set; } = null!;
    public string? ManagerName { get; set; }
    public decimal RequestedAmount { get; set; }
    /// <summary>
    /// ApprovedAmount is nullable, while RequestedAmount always has a value, 0 if unset.
    /// </summary>
    public decimal? ApprovedAmount { get; set; }
    public DateTime CreatedDate { get; set; }
    public DateTime? FollowUpDate { get; set; }
    public DateTime? BankSubmissionDate { get; set; }
    public DateTime? AppraisalDate { get; set; }
    public DateTime? EscrituraDate { get; set; }
    public string? CurrentStageName { get; set; }
    /// <summary>
    /// NextPlannedDate and LastActualDate are stored apart from CurrentStageName, and nothing here
    /// ties them to the same stage.
    /// </summary>
    public DateTime? NextPlannedDate { get; set; }
    public DateTime? LastActualDate { get; set; }
}
