/*
 * Carries one month of a business plan for editing. Each target figure sits beside its actual
 * counterpart, covering revenue, agents, listings, average prices, commissions and leads. Agency
 * and agent identifiers are both present. All figures are non-nullable, so absent values read as
 * zero rather than null. There is no logic here; any totals or comparisons are worked out
 * elsewhere.
 */
namespace RealEstate.Shared.APIResponseModels.ObjectiveManagement
{
    public class BusinessPlanObjectiveEditResponse
    {
        // Primary identifiers
        public int AgencyBusinessPlanObjectiveId { get; set; }
        public int AgentBusinessPlanObjectiveId { get; set; }
        public int AgencyId { get; set; }
        public int AgentId { get; set; }
        /// <summary>
        /// Year and month are separate ints, and the type does not range-check the month.
        /// </summary>
        public int BusinessPlanYear { get; set; }
        public int BusinessPlanMonth { get; set; }
        /// <summary>
        /// This string has no initializer, unlike most string properties in these models, so it is
        /// null until set.
        /// </summary>
        public string BusinessPlanMonthName { get; set; }

        // Sales and rental properties
        public decimal TargetRevenuePropertySales { get; set; }
        public decimal ActualRevenuePropertySales { get; set; }
        public decimal TargetRevenuePropertyRentals { get; set; }
        public decimal ActualRevenuePropertyRentals { get; set; }
        public decimal TargetRevenueCreditIntermediation { get; set; }
        public decimal ActualRevenueCreditIntermediation { get; set; }

        // Agent-related
        public int TargetAgents { get; set; }
        public int ActualAgents { get; set; }

        // Listing data
        public int TargetExclusiveSaleListings { get; set; }
        public int ActualExclusiveSaleListings { get; set; }
        public int TargetNonExclusiveSaleListings { get; set; }
        public int ActualNonExclusiveSaleListings { get; set; }
        public int TargetExclusiveRentalListings { get; set; }
        public int ActualExclusiveRentalListings { get; set; }
        public int TargetNonExclusiveRentalListings { get; set; }
        public int ActualNonExclusiveRentalListings { get; set; }
        public decimal TargetAveragePropertySalePrice { get; set; }
        public decimal ActualAveragePropertySalePrice { get; set; }
        public decimal TargetAveragePropertyRentalPrice { get; set; }
        public decimal ActualAveragePropertyRentalPrice { get; set; }

        // Commission and revenue metrics
        public decimal TargetSaleCommissionPercentage { get; set; }
        public decimal ActualSaleCommissionPercentage { get; set; }
        public decimal TargetRentalCommissionPercentage { get; set; }
        public decimal ActualRentalCommissionPercentage { get; set; }
        public decimal TargetAverageRevenuePerBillingAgent { get; set; }
        public decimal ActualAverageRevenuePerBillingAgent { get; set; }
        public decimal TargetAverageRevenuePerTotalAgents { get; set; }
        public decimal ActualAverageRevenuePerTotalAgents { get; set; }
        public int TargetBillingAgents { get; set; }
        public int ActualBillingAgents { get; set; }
        /// <summary>
        /// TargetAgentsAdded has no actual counterpart in this class, unlike most figures here.
        /// </summary>
        public int TargetAgentsAdded { get; set; }

        // Audit fields
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// CreatedBy and UpdatedBy have no initializer and stay null until set, alongside the
        /// nullable dates.
        /// </summary>
        public string CreatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Splits property-sale revenue into full, shared, external-sharing and transfer parts,
        /// each as a target/actual pair. The type does not enforce that the parts add up to
        /// TargetRevenuePropertySales or its actual value.
        /// </summary>
        public decimal TargetRevenuePropertySalesFull { get; set; }
        public decimal ActualRevenuePropertySalesFull { get; set; }
        public decimal TargetRevenuePropertySalesShared { get; set; }
        public decimal ActualRevenuePropertySalesShared { get; set; }
        public decimal TargetRevenuePropertySalesExternalSharing { get; set; }
        public decimal ActualRevenuePropertySalesExternalSharing { get; set; }
        public decimal TargetRevenuePropertySalesTransfer { get; set; }
        public decimal ActualRevenuePropertySalesTransfer { get; set; }
        /// <summary>
        /// Lead figures here are targets only; this model has no actual lead counts.
        /// </summary>
        public int TargetSaleLeads { get; set; }
        public int TargetRentalLeads { get; set; }
    }
}
