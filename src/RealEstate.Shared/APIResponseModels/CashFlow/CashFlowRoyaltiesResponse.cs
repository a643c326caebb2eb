/*
 * One agency-level cash flow entry: value date, amount, entity name, description and type.
 */
using System;

namespace RealEstate.Shared.APIResponseModels.CashFlow
{
    public class CashFlowRoyaltiesResponse
    {
        public int CashFlowAgencyId { get; set; }
        public int AgencyId { get; set; }
        public DateTime ValueDate { get; set; }
        public decimal Value { get; set; }
        public string? EntityName { get; set; }
        public string? Description { get; set; }
        public int CashFlowTypeId { get; set; }
        public string? CashFlowTypeName { get; set; }
    }
}
