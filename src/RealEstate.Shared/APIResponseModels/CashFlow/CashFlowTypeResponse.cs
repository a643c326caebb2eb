/*
 * A cash flow type as id and name, matching the CashFlowTypeId of entries.
 */
namespace RealEstate.Shared.APIResponseModels.CashFlow
{
    public class CashFlowTypeResponse
    {
        public int CashFlowTypeId { get; set; }
        public string? CashFlowTypeName { get; set; }
    }
}
