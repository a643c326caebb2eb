/*
 * Defines cash flow operations for agency, agent and royalty entries. Each create call returns the
 * same request type it receives. Reads select by transaction id, by agency, or by a
 * CashflowSearchRequest, and the year and month lookups list an agency's periods. A separate
 * manual set reads entries by agency, year and month, creates them from an invoice and deletes
 * them by id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.Cashflow;
using RealEstate.Shared.APIResponseModels.CashFlow;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ICashFlowServiceApi
{
    Task<CreateCashflowAgencyRequest> CreateCashFlowAgencyAsync(CreateCashflowAgencyRequest request);
    Task<List<CashFlowAgencyResponse>> GetCashFlowAgencyByTransactionIdAsync(int transactionId);
    Task<List<CashFlowAgencyResponse>> GetCashFlowByAgencyIdsAsync(CashflowSearchRequest search);
    Task<List<CashFlowRoyaltiesResponse>> GetCashFlowRoyaltiesByAgencyIdAsync(int agencyId, CashflowSearchRequest search);
    Task<List<int>> GetAvailableYearsByAgencyIdAsync(int agencyId);
    /// <summary>
    /// Months are scoped to one agency and one year, so a year must be chosen first.
    /// </summary>
    Task<List<int>> GetAvailableMonthsByAgencyIdAndYearAsync(int agencyId, int year);
    Task<CreateCashflowAgentRequest> CreateCashFlowAgentAsync(CreateCashflowAgentRequest request);
    Task<List<CashFlowAgentResponse>> GetCashFlowAgentByTransactionIdAsync(int transactionId);
    Task<List<CashFlowAgentResponse>> GetAllCashFlowAgentsAsync(CashflowSearchRequest search);
    Task<List<CashFlowTypeResponse>> GetCashFlowTypesAsync();
    
    Task<List<CashFlowAgencyResponse>> GetManualCashFlowAgenciesByMonthAsync(int agencyId, int year, int month);
    Task<List<CashFlowAgentResponse>> GetManualCashFlowAgentsByAgencyAndMonthAsync(int agencyId, int year, int month);
    Task<CreateCashflowAgencyRequest> CreateManualCashFlowAgencyFromInvoiceAsync(CreateCashflowAgencyRequest request);
    /// <summary>
    /// Unlike the agency variant, creating an agent entry from an invoice also takes an agencyId
    /// alongside the request.
    /// </summary>
    Task<CreateCashflowAgentRequest> CreateManualCashFlowAgentFromInvoiceAsync(CreateCashflowAgentRequest request, int agencyId);
    Task DeleteManualCashFlowAgencyAsync(int id);
    Task DeleteManualCashFlowAgentAsync(int id);
}
