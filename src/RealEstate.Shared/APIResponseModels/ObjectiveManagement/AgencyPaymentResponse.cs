/*
 * Holds one year of agency payment figures: each month's current-year and previous-year amounts,
 * plus totals. The monthly list and the totals object start as empty instances, so neither is null
 * unless replaced.
 */
namespace RealEstate.Shared.APIResponseModels.ObjectiveManagement;

public class AgencyPaymentResponse
{
    public int Year { get; set; }
    public List<MonthlyPaymentResponse> MonthlyPayments { get; set; } = new List<MonthlyPaymentResponse>();
    public PaymentTotalsResponse Totals { get; set; } = new PaymentTotalsResponse();
}

public class MonthlyPaymentResponse
{
    public int Month { get; set; }
    public decimal CurrentYearPayment { get; set; }
    public decimal PreviousYearPayment { get; set; }
}

public class PaymentTotalsResponse
{
    public decimal TotalCurrentYear { get; set; }
    public decimal TotalPreviousYear { get; set; }
    /// <summary>
    /// This value is stored as given. Nothing here derives it from the two totals.
    /// </summary>
    public decimal PercentageDifference { get; set; }
}
