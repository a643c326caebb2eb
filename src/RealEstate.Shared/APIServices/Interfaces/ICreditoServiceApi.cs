/*
 * Defines credit process operations: search with a separate total count, report rows and a
 * byte-array export, view and edit reads that may return null, create, import, update and delete,
 * follow toggling, workflow advancement and stage dates, and a per-process message thread with
 * alerts and read marking. It also covers reference lists for product types, statuses,
 * intermediaries and consultants.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.Credito;
using RealEstate.Shared.APIResponseModels.Agent;
using RealEstate.Shared.APIResponseModels.Credito;
using RealEstate.Shared.APIResponseModels.ReferenceData;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ICreditoServiceApi
{
    Task<List<CreditoListResponse>> SearchAsync(CreditoSearchRequest request);
    /// <summary>
    /// Takes the same search request as SearchAsync, so a list and its total can come from one
    /// filter.
    /// </summary>
    Task<int> GetTotalCountAsync(CreditoSearchRequest request);
    Task<List<CreditoReportRowResponse>> GetReportAsync(CreditoSearchRequest request);
    Task<byte[]> GetReportExportAsync(CreditoSearchRequest request);
    Task<CreditoViewResponse?> GetByIdAsync(int id);
    Task<CreditoEditResponse?> GetForEditByIdAsync(int id);
    Task<CreditoViewResponse> CreateAsync(CreateCreditoRequest request);
    Task<CreditoViewResponse> ImportAsync(ImportCreditoRequest request);
    Task<CreditoViewResponse> UpdateAsync(int id, UpdateCreditoRequest request);
    Task DeleteAsync(int id);
    Task<bool> ToggleFollowAsync(int id);
    Task<CreditoViewResponse> AdvanceWorkflowAsync(CreditoWorkflowAdvanceRequest request);
    Task UpdateWorkflowStagePlannedDateAsync(UpdateWorkflowStageDateRequest request);
    Task<CreditoMessageResponse> AddMessageAsync(CreditoMessageRequest request);
    /// <summary>
    /// Messages default to skip 0 and take 20, so a second call with skip 20 reads the next twenty
    /// messages.
    /// </summary>
    Task<List<CreditoMessageResponse>> GetMessagesAsync(int id, int skip = 0, int take = 20);
    Task<List<RefCreditoProductTypeResponse>> GetProductTypesAsync();
    Task<List<RefStatusResponse>> GetStatusTypesAsync();
    Task<List<AgentListResponse>> GetCreditIntermediariesAsync();
    Task<List<AgentListResponse>> GetConsultantsAsync();
    Task<List<CreditoMessageAlertResponse>> GetMessageAlertsAsync();
    Task MarkMessagesReadAsync(int creditoProcessId);
}
