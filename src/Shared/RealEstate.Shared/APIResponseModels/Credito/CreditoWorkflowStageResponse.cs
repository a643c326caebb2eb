/*
 * One stage of a credit workflow with its order, planned and actual dates, completion and active
 * flags, a required status string and optional notes.
 */
namespace RealEstate.Shared.APIResponseModels.Credito;

public class CreditoWorkflowStageResponse
{
    public int CreditoWorkflowStageId { get; set; }
    public int StageId { get; set; }
    public string StageName { get; set; } = null!;
    public int Order { get; set; }
    public DateTime? PlannedDate { get; set; }
    public DateTime? ActualDate { get; set; }
    public bool IsCompleted { get; set; }
    public bool IsActive { get; set; }
    public string StageStatus { get; set; } = null!;
    public string? Notes { get; set; }
}
