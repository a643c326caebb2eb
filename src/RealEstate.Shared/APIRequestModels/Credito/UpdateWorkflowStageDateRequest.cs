/*
 * Sets a planned date for one credit workflow stage; PlannedDate may be null.
 */
using System;

namespace RealEstate.Shared.APIRequestModels.Credito
{
    public class UpdateWorkflowStageDateRequest
    {
        public int CreditoProcessId { get; set; }
        public int CreditoWorkflowStageId { get; set; }
        public DateTime? PlannedDate { get; set; }
    }
}
