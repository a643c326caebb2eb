/*
 * Returns one year of an agency's business-plan figures in three views: per-month rows, year
 * totals and averages. Each view sets actual values beside targets and, for many metrics,
 * previous-year values, together with PercentageDifference* and Comparison* fields. No arithmetic
 * happens here; those fields only store results. Most members are nullable, so a missing figure
 * stays null, while the Filtered* members, the lead fields in TotalsResponse and a few others are
 * non-nullable and default to zero. The child objects and the month list start non-null, so the
 * whole tree can be walked without null checks. CommissionTotalResponse wraps a single decimal.
 */
namespace RealEstate.Shared.APIResponseModels.ObjectiveManagement
{
    public class BusinessPlanObjectiveResponse
    {
        /// <summary>
        /// Identifies the agency plan the figures belong to; the calendar year is held separately
        /// in Year.
        /// </summary>
        public int AgencyBusinessPlanObjectiveId { get; set; }
        public int Year { get; set; }
        /// <summary>
        /// Starts as an empty TotalsResponse whose nullable members are null and whose int and
        /// decimal members are zero, so a plan with no data still yields a totals object.
        /// </summary>
        public TotalsResponse Totals { get; set; } = new TotalsResponse();
        /// <summary>
        /// Starts empty. The type does not require twelve entries or any ordering, so rows should
        /// be matched on Month rather than on list position.
        /// </summary>
        public List<MonthlyObjectiveResponse> MonthlyObjectives { get; set; } = new List<MonthlyObjectiveResponse>();
        /// <summary>
        /// Created up front like Totals, so Averages is never null even before any average is
        /// filled in.
        /// </summary>
        public AveragesResponse Averages { get; set; } = new AveragesResponse();
    }

    /// <summary>
    /// Year-level figures for each metric: total actual, total target (where one exists) and a
    /// previous-year total, followed by PercentageDifference* and Comparison* fields that relate
    /// them.
    /// </summary>
    public class TotalsResponse
    {
        public decimal? TotalActualRevenuePropertySales { get; set; }
        public decimal? TotalTargetRevenuePropertySales { get; set; }
        public decimal? TotalActualCreditIntermediation { get; set; }
        public decimal? TotalTargetCreditIntermediation { get; set; }
        /// <summary>
        /// These two per-agent values sit among the totals with actual values only; neither has a
        /// target, and only the billing-agent one has a previous-year total.
        /// </summary>
        public decimal? TotalActualAveragePerBillingAgent { get; set; }
        public decimal? TotalActualAveragePerTotalAgents { get; set; }
        public decimal? TotalRevenue { get; set; }
        /// <summary>
        /// Agent counts here are nullable ints, while most other totals, including listing counts,
        /// are nullable decimals.
        /// </summary>
        public int? ActualBillingAgents { get; set; }
        public int? ActualAgents { get; set; }
        public decimal? TotalPreviousYearActualRevenuePropertySales { get; set; }
        public decimal? TotalPreviousYearActualCreditIntermediation { get; set; }
        public decimal? TotalPreviousYearActualAveragePerBillingAgent { get; set; }
        /// <summary>
        /// Each metric gets a percentage difference and a target comparison. The type stores no
        /// unit or scale, so nothing here says whether a quarter is held as 0.25 or 25.
        /// </summary>
        public decimal? PercentageDifferenceActualRevenuePropertySales { get; set; }
        public decimal? ComparisonTargetActual { get; set; }
        public decimal? PercentageDifferenceActualCreditIntermediation { get; set; }
        public decimal? ComparisonTargetActualCreditIntermediation { get; set; }
        public decimal? PercentageDifferenceActualAveragePerBillingAgent { get; set; }
        public decimal? PercentageDifferenceActualAveragePerTotalAgents { get; set; }
        public decimal? ComparisonTargetActualAveragePerAgent { get; set; }
        /// <summary>
        /// Listing counts in this group are nullable decimals, while the Filtered* listing counts
        /// further down are non-nullable ints, so the two groups differ in type and in how a
        /// missing value shows (null versus zero).
        /// </summary>
        public decimal? TotalActualExclusiveSaleListings { get; set; }
        public decimal? TotalTargetExclusiveSaleListings { get; set; }
        public decimal? TotalActualExclusiveRentalListings { get; set; }
        public decimal? TotalTargetExclusiveRentalListings { get; set; }
        public decimal? TotalActualAveragePropertySalePrice { get; set; }
        public decimal? TotalTargetAveragePropertySalePrice { get; set; }
        public decimal? TotalActualExclusiveTransferListings { get; set; }
        public decimal? TotalTargetExclusiveTransferListings { get; set; }
        public decimal? TotalPreviousYearActualExclusiveSaleListings { get; set; }
        public decimal? TotalPreviousYearActualExclusiveRentalListings { get; set; }
        public decimal? TotalPreviousYearActualAveragePropertySalePrices { get; set; }
        public decimal? TotalPreviousYearActualExclusiveTransferListings { get; set; }
        public decimal? PercentageDifferenceActualExclusiveSaleListings { get; set; }
        public decimal? ListingComparisonTargetSaleActual { get; set; }
        public decimal? PercentageDifferenceActualExclusiveRentalListings { get; set; }
        public decimal? ListingComparisonTargetRentalActual { get; set; }
        public decimal? PercentageDifferenceActualAveragePropertySalePrice { get; set; }
        public decimal? ListingComparisonAveragePropertySalePrice { get; set; }
        public decimal? PercentageDifferenceActualExclusiveTransferListings { get; set; }
        public decimal? ListingComparisonTargetTransferActual { get; set; }
        /// <summary>
        /// A second agent count kept alongside ActualAgents; both are nullable ints, and the type
        /// does not relate them.
        /// </summary>
        public int? ActualAgentsCurrentMonth { get; set; }
        public decimal? ComparisonTargetActualAgentsAdded { get; set; }
        public decimal? PercentageDifferenceTargetActualAgentsAddedPreviousYear { get; set; }
        /// <summary>
        /// Retention and rotation are separate nullable values; nothing here requires them to add
        /// up to any fixed amount.
        /// </summary>
        public decimal? RetentionPercentage { get; set; }
        public decimal? RotationPercentage { get; set; }
        /// <summary>
        /// The Filtered* group repeats rental and transfer listing figures as non-nullable ints, so
        /// a filter with no matches reads as 0 rather than null. Their percentage fields stay
        /// nullable, so a ratio can be left unset.
        /// </summary>
        public int FilteredTotalActualExclusiveRentalListings { get; set; }
        public int FilteredTotalTargetExclusiveRentalListings { get; set; }
        public int FilteredTotalPreviousYearActualExclusiveRentalListings { get; set; }
        public decimal? FilteredPercentageDifferenceTargetActualExclusiveRentalListings { get; set; }
        public decimal? FilteredPercentageDifferencePreviousYearExclusiveRentalListings { get; set; }
        public int FilteredTotalActualExclusiveTransferListings { get; set; }
        public int FilteredTotalTargetExclusiveTransferListings { get; set; }
        public int FilteredTotalPreviousYearActualExclusiveTransferListings { get; set; }
        public decimal? FilteredPercentageDifferenceTargetActualExclusiveTransferListings { get; set; }
        public decimal? FilteredPercentageDifferencePreviousYearExclusiveTransferListings { get; set; }
        /// <summary>
        /// All lead members in this class are non-nullable: counts as ints and the percentage and
        /// comparison values as decimals. Every lead value therefore defaults to zero and can never
        /// be null.
        /// </summary>
        public int TotalActualSaleLeads { get; set; }
        public int TotalActualRentalLeads { get; set; }
        public int TargetActualSaleLeads { get; set; }
        public int TargetActualRentalLeads { get; set; }
        public int FilteredTotalActualSaleLeads { get; set; }
        public int FilteredTotalActualRentalLeads { get; set; }
        public int FilteredTotalTargetSaleLeads { get; set; }
        public int FilteredTotalTargetRentalLeads { get; set; }
        public int TotalPreviousYearActualSaleLeads { get; set; }
        public int TotalPreviousYearActualRentalLeads { get; set; }
        public int FilteredTotalPreviousYearActualSaleLeads { get; set; }
        public int FilteredTotalPreviousYearActualRentalLeads { get; set; }
        /// <summary>
        /// Unlike the other percentage fields in this class, these four lead ratios are plain
        /// decimals, so an uncomputed ratio reads as 0 rather than null.
        /// </summary>
        public decimal PercentageDifferenceActualSaleLeads { get; set; }
        public decimal PercentageDifferenceActualRentalLeads { get; set; }
        public decimal LeadComparisonSaleTargetActual { get; set; }
        public decimal LeadComparisonRentalTargetActual { get; set; }
    }

    /// <summary>
    /// One row per month. Month holds the number and MonthName a label that starts empty, not null.
    /// Each metric appears as target, actual and often previous-year values.
    /// </summary>
    public class MonthlyObjectiveResponse
    {
        public int Month { get; set; }
        public string MonthName { get; set; } = string.Empty;
        public decimal? TargetRevenuePropertySales { get; set; }
        public decimal? ActualRevenuePropertySales { get; set; }
        public decimal? TargetRevenuePropertyRentals { get; set; }
        public decimal? ActualRevenuePropertyRentals { get; set; }
        public decimal? TargetRevenueCreditIntermediation { get; set; }
        public decimal? ActualRevenueCreditIntermediation { get; set; }
        public decimal? TargetAverageRevenuePerBillingAgent { get; set; }
        public decimal? ActualAverageRevenuePerBillingAgent { get; set; }
        public decimal? TargetAverageRevenuePerTotalAgents { get; set; }
        public decimal? ActualAverageRevenuePerTotalAgents { get; set; }
        /// <summary>
        /// Actual sale revenue is also split into full, shared, external-sharing and transfer
        /// parts. Only the transfer part is a non-nullable decimal, so it reads 0 where the other
        /// parts read null.
        /// </summary>
        public decimal? ActualRevenuePropertySalesFull { get; set; }
        public decimal? ActualRevenuePropertySalesShared { get; set; }
        public decimal? ActualRevenuePropertySalesExternalSharing { get; set; }
        public decimal ActualRevenuePropertySalesTransfer { get; set; }
        public decimal? PreviousYearTargetRevenuePropertySales { get; set; }
        public decimal? PreviousYearActualRevenuePropertySales { get; set; }
        public decimal? PreviousYearTargetRevenuePropertyRentals { get; set; }
        public decimal? PreviousYearActualRevenuePropertyRentals { get; set; }
        public decimal? PreviousYearActualRevenueCreditIntermediation { get; set; }
        public decimal? PreviousYearAverageRevenuePerBillingAgent { get; set; }
        public decimal? PreviousYearAverageRevenuePerTotalAgent { get; set; }
        /// <summary>
        /// PredictedCommissionAmount has no target, actual or previous-year partner in this row.
        /// </summary>
        public decimal? PredictedCommissionAmount { get; set; }
        /// <summary>
        /// Listing counts here are nullable decimals, matching the listing fields of TotalsResponse
        /// rather than the int listing fields of the edit model.
        /// </summary>
        public decimal? TargetExclusiveSaleListings { get; set; }
        public decimal? ActualExclusiveSaleListings { get; set; }
        public decimal? TargetExclusiveRentalListings { get; set; }
        public decimal? ActualExclusiveRentalListings { get; set; }
        public decimal? TargetExclusiveTransferListings { get; set; }
        public decimal? ActualExclusiveTransferListings { get; set; }
        public decimal? TargetAveragePropertySalePrice { get; set; }
        public decimal? ActualAveragePropertySalePrice { get; set; }
        public decimal? PreviousYearTargetExclusiveSaleListings { get; set; }
        public decimal? PreviousYearActualExclusiveSaleListings { get; set; }
        public decimal? PreviousYearTargetExclusiveRentalListings { get; set; }
        public decimal? PreviousYearActualExclusiveRentalListings { get; set; }
        public decimal? PreviousYearActualAveragePropertySalePrice { get; set; }
        public decimal? PreviousYearTargetExclusiveTransferListings { get; set; }
        public decimal? PreviousYearActualExclusiveTransferListings { get; set; }
        /// <summary>
        /// Agents are tracked as a count plus added and removed figures; the type does not enforce
        /// that added minus removed matches any change in ActualAgents between months.
        /// </summary>
        public int? ActualAgents { get; set; }
        public int? ActualAgentsAdded { get; set; }
        public int? ActualAgentsRemoved { get; set; }
        public int? TargetAgents { get; set; }
        public int? TargetAgentsAdded { get; set; }
        public int? PreviousYearActualAgentsAdded { get; set; }
        public int? PreviousYearActualAgentsRemoved { get; set; }

        /// <summary>
        /// Lead counts are nullable in each month row even though the lead totals in TotalsResponse
        /// cannot be null.
        /// </summary>
        public int? ActualSaleLeads { get; set; }
        public int? ActualRentalLeads { get; set; }
        public int? TargetSaleLeads { get; set; }
        public int? TargetRentalLeads { get; set; }
        public int? PreviousYearActualSaleLeads { get; set; }
        public int? PreviousYearActualRentalLeads { get; set; }
    }

    /// <summary>
    /// Average-level counterparts of the totals, laid out the same way: actual, target and
    /// previous-year values, then PercentageDifference* and Comparison* results. All of these are
    /// nullable up to the Filtered* block.
    /// </summary>
    public class AveragesResponse
    {
        public decimal? ActualRevenuePropertyAverage { get; set; }
        public decimal? TargetRevenuePropertyAverage { get; set; }
        public decimal? ActualCreditIntermediationAverage { get; set; }
        public decimal? TargetCreditIntermediationAverage { get; set; }
        public decimal? ActualAveragePerBillingAgentAverage { get; set; }
        public decimal? ActualAveragePerTotalAgentsAverage { get; set; }
        public decimal? PreviousYearActualRevenuePropertyAverage { get; set; }
        public decimal? PreviousYearActualCreditIntermediationAverage { get; set; }
        public decimal? PreviousYearActualAveragePerBillingAgentAverage { get; set; }
        public decimal? PercentageDifferenceActualRevenuePropertyAverage { get; set; }
        public decimal? ComparisonAverageTargetActual { get; set; }
        public decimal? PercentageDifferenceActualCreditIntermediationAverage { get; set; }
        public decimal? ComparisonAverageCreditIntermediation { get; set; }
        public decimal? ActualExclusiveSaleListingsAverage { get; set; }
        public decimal? TargetActualExclusiveSaleListingsAverage { get; set; }
        public decimal? ActualExclusiveRentalListingsAverage { get; set; }
        public decimal? TargetActualExclusiveRentalListingsAverage { get; set; }
        public decimal? ActualAveragePropertySalePriceAverage { get; set; }
        public decimal? TargetAveragePropertySalePriceAverage { get; set; }
        public decimal? ActualExclusiveTransferListingsAverage { get; set; }
        public decimal? TargetActualExclusiveTransferListingsAverage { get; set; }
        public decimal? PreviousYearActualExclusiveSaleListingAverage { get; set; }
        public decimal? PreviousYearActualExclusiveRentalListingAverage { get; set; }
        public decimal? PreviousYearAveragePropertySalePriceAverage { get; set; }
        public decimal? PreviousYearActualExclusiveTransferListingAverage { get; set; }
        public decimal? PercentageDifferenceActualExclusiveSaleListingsAverage { get; set; }
        public decimal? ComparisonAverageTargetActualSaleListing { get; set; }
        public decimal? PercentageDifferenceActualExclusiveRentalListingsAverage { get; set; }
        public decimal? ComparisonAverageTargetActualRentalListing { get; set; }
        public decimal? PercentageDifferenceActualAveragePropertySalePriceAverage { get; set; }
        public decimal? ComparisonAverageTargetAveragePropertySalePrice { get; set; }
        public decimal? PercentageDifferenceActualExclusiveTransferListingsAverage { get; set; }
        public decimal? ComparisonAverageTargetActualTransferListing { get; set; }
        /// <summary>
        /// The Filtered* averages are non-nullable decimals, so unlike the fields above they cannot
        /// show a missing value; an average with no data appears as 0.
        /// </summary>
        public decimal FilteredActualAveragePropertySalePrice { get; set; }
        public decimal FilteredTargetAveragePropertySalePrice { get; set; }
        public decimal FilteredPreviousYearActualAveragePropertySalePrice { get; set; }
        public decimal FilteredPercentageDifferenceTargetActualAveragePropertySalePrice { get; set; }
        public decimal FilteredPercentageDifferencePreviousYearAveragePropertySalePrice { get; set; }
        public decimal FilteredListingComparisonAveragePropertySalePrice { get; set; }
        public decimal FilteredPercentageDifferenceActualAveragePropertySalePriceAverage { get; set; }
        /// <summary>
        /// The filtered per-agent averages cover billing agents and all agents for actual and
        /// previous-year values, but give a target only for all agents.
        /// </summary>
        public decimal FilteredActualAveragePerBillingAgent { get; set; }
        public decimal FilteredActualAveragePerTotalAgents { get; set; }
        public decimal FilteredTargetAveragePerTotalAgents { get; set; }
        public decimal FilteredPreviousYearAveragePerBillingAgent { get; set; }
        public decimal FilteredPreviousYearAveragePerTotalAgents { get; set; }
        public decimal FilteredComparisonTargetActualAveragePerAgent { get; set; }
        public decimal FilteredPercentageDifferencePreviousYearAveragePerAgent { get; set; }
    }

    /// <summary>
    /// Wraps a single commission total; as a non-nullable decimal it reads 0 when nothing has been
    /// set.
    /// </summary>
    public class CommissionTotalResponse
    {
        public decimal TotalCommissionAmount { get; set; }
    }
}
