/*
 * One cash flow entry of an agent: value date and amount, description, type, and optional links to
 * a transaction and to a property by contract number or external reference.
 */
using System;

namespace RealEstate.Shared.APIResponseModels.CashFlow
{
    public class CashFlowAgentResponse
    {
        public int CashFlowAgentId { get; set; }
        public string UserId { get; set; } = string.Empty;
        public int AgentId { get; set; }
        public string? AgentName { get; set; }
        public DateTime ValueDate { get; set; }
        /// <summary>
        /// A non-nullable decimal, so every entry carries an amount, which is 0 when not set.
        /// </summary>
        public decimal Value { get; set; }
        public string? Description { get; set; }
        public int CashFlowTypeId { get; set; }
        public string? CashFlowTypeName { get; set; }
        public int? TransactionId { get; set; }
        public string? ContractPropertyNumber { get; set; }
        public string? ExternalPropertyReference { get; set; }
        public bool CashflowManual { get; set; }
    }
}
