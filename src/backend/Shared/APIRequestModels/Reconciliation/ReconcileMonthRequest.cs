/*
 * Names the month to reconcile as separate year and month numbers, with no range check here.
 */
namespace RealEstate.Shared.APIRequestModels.Reconciliation;

public class ReconcileMonthRequest
{
    public int Year { get; set; }
    public int Month { get; set; }
}
