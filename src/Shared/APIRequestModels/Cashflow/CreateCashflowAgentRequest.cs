/*
 * Records a cash-flow entry for an agent, named by both a user id and an agent id, with date,
 * amount and type.
 */
using System;

namespace RealEstate.Shared.APIRequestModels.Cashflow
{
    public class CreateCashflowAgentRequest
    {
        public string UserId { get; set; } = string.Empty;
        public int AgentId { get; set; }
        public DateTime ValueDate { get; set; }
        public decimal Value { get; set; }
        public string? Description { get; set; }
        public int CashFlowTypeId { get; set; }
        /// <summary>
        /// Optional link to a transaction; null when there is none.
        /// </summary>
        public int? TransactionId { get; set; }
    }
}
