/*
 * Detailed view of one credit process: client and consultant details, an optional manager,
 * product, amounts, status and dates. It adds per-step fields for Contacto, Viabilidade, Decisao,
 * Documentos, bank, appraisal and Escritura, plus workflow stages and messages as nested lists.
 * The two lists start empty, so a process with no stages or messages returns [] rather than null.
 * Strings marked = null! are declared non-null but get no default, so whatever builds this
 * response has to assign them.
 */
namespace RealEstate.Shared.APIResponseModels.Credito;

public class CreditoViewResponse
{
    public int CreditoProcessId { get; set; }
    public string? ProcessNumber { get; set; }
    
    // Resolved applicant contact (primary applicant in the new multi-applicant schema)
    public long ClientId { get; set; }
    public string ClientName { get; set; } = null!;
    public string? ClientEmail { get; set; }
    public string? ClientPhoneCountryCode { get; set; }
    public string? ClientPhone { get; set; }
    public string? ClientInitials { get; set; }
    
    public string ConsultantId { get; set; } = null!;
    public string ConsultantName { get; set; } = null!;
    public string? ConsultantAvatarUrl { get; set; }
    public string? ConsultantInitials { get; set; }
    
    
    /// <summary>
    /// All manager fields are nullable, unlike the consultant's id and name, so the response can
    /// carry no manager at all.
    /// </summary>
    public string? ManagerId { get; set; }
    public string? ManagerName { get; set; }
    public string? ManagerAvatarUrl { get; set; }
    public string? ManagerInitials { get; set; }
    
    public int ProductTypeId { get; set; }
    public string ProductTypeName { get; set; } = null!;
    
    public decimal RequestedAmount { get; set; }
    /// <summary>
    /// RequestedAmount always holds a value, 0 if unset, whereas ApprovedAmount stays null until
    /// set.
    /// </summary>
    public decimal? ApprovedAmount { get; set; }
    
    public string? Purpose { get; set; }
    
    public int StatusId { get; set; }
    public string StatusName { get; set; } = null!;
    
    public string? CurrentLocation { get; set; }
    
    public DateTime CreatedDate { get; set; }
    public DateTime? LastUpdateDate { get; set; }

    public DateTime? FollowUpDate { get; set; }
    
    /// <summary>
    /// Whether the current user is following this process (followers list).
    /// </summary>
    public bool IsFollowing { get; set; }
    
    
    public DateTime? CancelledDate { get; set; }
    public string? CancellationReason { get; set; }

    public List<CreditoWorkflowStageResponse> WorkflowStages { get; set; } = new();
    public List<CreditoMessageResponse> Messages { get; set; } = new();
    
    public DateTime? ContactoDate { get; set; }
    public string? ContactoStatus { get; set; }

    public string? ViabilidadeStatus { get; set; }

    public string? DecisaoStatus { get; set; }

    public string? DocumentosStatus { get; set; }
    public string? OfficeNotes { get; set; }

    public string? BankName { get; set; }
    public DateTime? BankSubmissionDate { get; set; }
    public string? BankStatus { get; set; }
    public string? BankDecision { get; set; }
    public string? BankNotes { get; set; }

    public string? AppraisalStatus { get; set; }
    public DateTime? AppraisalDate { get; set; }
    public decimal? AppraisalValue { get; set; }

    /// <summary>
    /// EscrituraScheduled and EscrituraCompleted are nullable bools, so null stays distinct from
    /// false.
    /// </summary>
    public bool? EscrituraScheduled { get; set; }
    public DateTime? EscrituraDate { get; set; }
    /// <summary>
    /// EscrituraTime is a separate string and is not part of the EscrituraDate value.
    /// </summary>
    public string? EscrituraTime { get; set; }
    public string? EscrituraLocation { get; set; }
    public string? EscrituraAddress { get; set; }
    public bool? EscrituraCompleted { get; set; }

    public string? GeneralNotes { get; set; }
}
