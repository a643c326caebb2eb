/*
 * One averaged transaction figure keyed by agency, agent, user and business type for a year and
 * month, with nullable price and commission rate.
 */
namespace RealEstate.Shared.APIResponseModels.Transaction
{
    public class TransactionAverageResponse
    {
        public int AgencyId { get; set; }
        public int AgentId { get; set; }
        public string UserId { get; set; } = string.Empty;
        public int BusinessTypeId { get; set; }
        public int AvgYear { get; set; }
        public int AvgMonth { get; set; }
        public decimal? AvgPrice { get; set; }
        public decimal? AvgCommissionRate { get; set; }
    }
}
