/*
 * Wraps the server's financial reconciliation routes for the client: it reads the current drift
 * scan and the drift history, asks the server to reconcile one month, and lists the operations
 * behind one participant's drift for a given month. Each method sends a single request through the
 * injected HttpClient, and the relative routes resolve against its base address.
 */
using RealEstate.Shared.APIRequestModels.Reconciliation;
using RealEstate.Shared.APIResponseModels.Reconciliation;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;
using System.Threading.Tasks;


namespace RealEstate.Shared.APIServices;


public class FinancialReconciliationServiceApi : IFinancialReconciliationServiceApi
{

    #region Properties

    private HttpClient _http;

    #endregion
    #region Constructors

    public FinancialReconciliationServiceApi(HttpClient http)
    {
        _http = http;
    }

    #endregion


    #region Methodes

    public Task<DriftScanResponse?> GetDriftAsync()
        => _http.GetFromJsonAsync<DriftScanResponse>("api/FinancialReconciliation/Drift");

    public Task<DriftHistoryResponse?> GetHistoryAsync()
        => _http.GetFromJsonAsync<DriftHistoryResponse>("api/FinancialReconciliation/History");

    /// <summary>
    /// Unlike the GET methods, where GetFromJsonAsync throws HttpRequestException on a failed
    /// status, this one returns null for any non-success status and parses the batch result only on
    /// success.
    /// </summary>
    public async Task<ReconciliationBatchResponse?> ReconcileMonthAsync(int year, int month)
    {
        var response = await _http.PostAsJsonAsync("api/FinancialReconciliation/ReconcileMonth", new ReconcileMonthRequest { Year = year, Month = month });
        return response.IsSuccessStatusCode
            ? await response.Content.ReadFromJsonAsync<ReconciliationBatchResponse>()
            : null;
    }

    /// <summary>
    /// The bool is formatted as "True" or "False", so (false, 12, …) produces
    /// isAgency=False&amp;participantId=12 followed by the year and month integers.
    /// </summary>
    public Task<DriftScopeOperationsResponse?> GetScopeOperationsAsync(bool isAgency, int participantId, int year, int month)
        => _http.GetFromJsonAsync<DriftScopeOperationsResponse>(
            $"api/FinancialReconciliation/ScopeOperations?isAgency={isAgency}&participantId={participantId}&year={year}&month={month}");
    #endregion
}
