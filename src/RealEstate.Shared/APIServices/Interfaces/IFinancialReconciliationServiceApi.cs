/*
 * Declares four reconciliation calls, and each returns a nullable response. A scope is chosen by
 * an agency flag, a participant id, a year and a month.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIResponseModels.Reconciliation;

public interface IFinancialReconciliationServiceApi
{
    Task<DriftScanResponse?> GetDriftAsync();
    Task<DriftHistoryResponse?> GetHistoryAsync();
    Task<ReconciliationBatchResponse?> ReconcileMonthAsync(int year, int month);
    Task<DriftScopeOperationsResponse?> GetScopeOperationsAsync(bool isAgency, int participantId, int year, int month);
}
