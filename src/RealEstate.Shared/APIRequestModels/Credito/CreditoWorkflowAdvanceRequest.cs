/*
 * Request body naming a credit process, its current workflow stage, an optional completion date
 * and notes.
 */
using System;

namespace RealEstate.Shared.APIRequestModels.Credito
{
    public class CreditoWorkflowAdvanceRequest
    {
        public int CreditoProcessId { get; set; }
        public int CurrentStageId { get; set; }
        public DateTime? CompletionDate { get; set; }
        public string Notes { get; set; }
    }
}
