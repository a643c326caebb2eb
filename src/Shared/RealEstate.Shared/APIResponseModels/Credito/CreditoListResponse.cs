namespace RealEstate.Shared.APIResponseModels.Credito;

/// <summary>
/// Represents a single row in the list/grid of a credit process.
/// </summary>
public class CreditoListResponse
{
    /// <summary>
    /// Unique identifier of the credit process.
    /// </summary>
    public int CreditoProcessId { get; set; }
    
    /// <summary>
    /// Human-readable process number (e.g., "2026-0142").
    /// </summary>
    public string? ProcessNumber { get; set; }
    
    /// <summary>
    /// Name of the credit product type (e.g., "Habitação", "Construção").
    /// </summary>
    public string? ProductType { get; set; }
    
    /// <summary>
    /// Primary Applicant name (first applicant marked as Primary).
    /// </summary>
    public string? ClientName { get; set; }
    
    /// <summary>
    /// Two-letter initials of the client for avatar display.
    /// </summary>
    public string? ClientInitials { get; set; }
    
    /// <summary>
    /// ASP.NET Core Identity ID of the assigned Agent.
    /// </summary>
    public string? ConsultantId { get; set; }
    
    /// <summary>
    /// Full display name of the assigned Agent (Consultant).
    /// </summary>
    public string? ConsultantName { get; set; }
    
    /// <summary>
    /// Two-letter initials of the Agent (Consultant) for avatar display.
    /// </summary>
    public string? ConsultantInitials { get; set; }
    
    
    /// <summary>
    /// Avatar URL of the Agent (Consultant), if available.
    /// </summary>
    public string? ConsultantAvatarUrl { get; set; }
    
    /// <summary>
    /// ASP.NET Core Identity ID of the assigned Manager.
    /// </summary>
    public string? ManagerId { get; set; }
    
    /// <summary>
    /// Full display name of the assigned Manager.
    /// </summary>
    public string? ManagerName { get; set; }
    
    /// <summary>
    /// Two-letter initials of the Manager for avatar display.
    /// </summary>
    public string? ManagerInitials { get; set; }
    
    /// <summary>
    /// Avatar URL of the Manager, if available.
    /// </summary>
    public string? ManagerAvatarUrl { get; set; }
    
    /// <summary>
    /// Status of the Manager's review (e.g., "Pending", "Approved", "Rejected").
    /// </summary>
    public string? ManagerStatus { get; set; }
    
    /// <summary>
    /// Name of the workflow stage phase (e.g., "Submission", "Appraisal").
    /// </summary>
    public string? Phase { get; set; }
    
    /// <summary>
    /// Timestamp of the last update to this process.
    /// </summary>
    public DateTime LastUpdate { get; set; }
    
    /// <summary>
    /// Scheduled follow-up date, if set.
    /// </summary>
    public DateTime? FollowUpDate { get; set; }
    
    /// <summary>
    /// Total amount requested across all process amounts.
    /// </summary>
    public decimal RequestedAmount { get; set; }
    
    /// <summary>
    /// Identifier of the current overall status.
    /// </summary>
    public int StatusId { get; set; }
    
    /// <summary>
    /// Display name of the current status (e.g., "Draft", "In Progress", "Completed").
    /// </summary>
    public string StatusName { get; set; } = null!;
    
    /// <summary>
    /// CSS class for the status badge colour (e.g., "st-draft", "st-progress").
    /// </summary>
    public string StatusBadgeClass { get; set; } = null!;
    
    /// <summary>
    /// Whether this process is marked as urgent.
    /// </summary>
    public bool IsUrgent { get; set; }
    
    /// <summary>
    /// Whether the current user is following this process (followers list).
    /// </summary>
    public bool IsFollowing { get; set; }
    
    /// <summary>
    /// Identifier of the workflow stage currently active for the process.
    /// </summary>
    public int CurrentWorkflowStageId { get; set; }
}
