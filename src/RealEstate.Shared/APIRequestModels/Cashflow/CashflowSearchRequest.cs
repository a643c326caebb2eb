/*
 * Holds optional cash flow search filters: user, contract or external property reference, a value
 * date range, and year and month.
 */
using System;

namespace RealEstate.Shared.APIRequestModels.Cashflow
{
    public class CashflowSearchRequest
    {
        public string? UserId { get; set; }
        public string? ContractPropertyNumber { get; set; }
        public string? ExternalPropertyReference { get; set; }
        public DateTime? ValueDateStart { get; set; }
        public DateTime? ValueDateEnd { get; set; }
        /// <summary>
        /// Year and Month are separate from the date range; nothing here ties them together.
        /// </summary>
        public int? Year { get; set; }
        public int? Month { get; set; }
    }
}
