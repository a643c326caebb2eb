/*
 * Records a cash-flow entry for an agency: value date, amount, type, and an optional entity,
 * description, transaction and tax id.
 */
using System;

namespace RealEstate.Shared.APIRequestModels.Cashflow
{
    public class CreateCashflowAgencyRequest
    {
        public int AgencyId { get; set; }
        /// <summary>
        /// Non-nullable, so it is DateTime.MinValue when not set.
        /// </summary>
        public DateTime ValueDate { get; set; }
        public decimal Value { get; set; }
        public string? EntityName { get; set; }
        public string? Description { get; set; }
        public int CashFlowTypeId { get; set; }
        public int? TransactionId { get; set; }
        public string? TaxIdentificationNumber { get; set; }
    }
}
