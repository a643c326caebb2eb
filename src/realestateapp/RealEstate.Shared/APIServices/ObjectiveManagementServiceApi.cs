/*
 * Serves as the client side of an HTTP API for business-plan objectives and performance figures.
 * Each method builds one relative URL under api/objectiveManagement, sends it on the injected
 * HttpClient and deserializes the JSON reply. Calls come in four scopes that differ only in how
 * they address data: one agency (agency id and year as path segments), a group of agencies (year
 * in the path, ids as repeated agencyIds query parameters via BuildAgencyIdsQuery), an agent (year
 * and an optional userId in the query string) and master (year alone). Methods returning decimal?
 * go through GetNullableDecimalAsync or an inline equivalent so that a 204 or empty reply becomes
 * null, while the other reads throw on a failed status or an unconvertible body. The two update
 * methods report success as a bool, and the two ensure calls discard the reply.
 */
using System.Net.Http.Json;
using System.Text.Json;
using RealEstate.Shared.APIResponseModels.ObjectiveManagement;
using RealEstate.Shared.APIResponseModels.Proposal;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices
{
    /// <summary>
    /// Holds no state besides the client, so each call is independent of earlier calls on the same
    /// instance.
    /// </summary>
    public class ObjectiveManagementServiceApi : IObjectiveManagementServiceApi
    {
        /// <summary>
        /// Every request uses a relative path, so this client must have a BaseAddress; without one
        /// HttpClient throws InvalidOperationException before anything is sent.
        /// </summary>
        private readonly HttpClient _http;

        /// <summary>
        /// The client is stored as given, with no null check, and this class never disposes it.
        /// </summary>
        public ObjectiveManagementServiceApi(HttpClient httpClient)
        {
            _http = httpClient;
        }

        public async Task<BusinessPlanObjectiveResponse?> GetAgencyBillingObjectivesByYearAsync(int agencyId, int year)
        {
            // Agency id and year are path segments, so agency 12 gives
            // GetAgencyBillingObjectivesByYear/12/{year}.
            var url = $"api/objectiveManagement/GetAgencyBillingObjectivesByYear/{agencyId}/{year}";
            // GetFromJsonAsync throws HttpRequestException on any non-success status and returns
            // null only when the body is JSON null.
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetAgencyListingObjectivesByYearAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAgencyListingObjectivesByYear/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetAgencyRecruitmentObjectivesByYearAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAgencyRecruitmentObjectivesByYear/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        /// <summary>
        /// The four single-agency objective reads differ only in the endpoint name; building and
        /// failure handling are identical.
        /// </summary>
        public async Task<BusinessPlanObjectiveResponse?> GetAgencyLeadsObjectivesByYearAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAgencyLeadsObjectivesByYear/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetAgencyGroupBillingObjectivesByYearAsync(List<int> agencyIds, int year)
        {
            // Year goes in the path and ids go in the query, so ids 3 and 7 give
            // .../GetAgencyGroupBillingObjectivesByYear/{year}?agencyIds=3&agencyIds=7. A null or
            // empty list sends the bare path with no agency parameter.
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupBillingObjectivesByYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetAgencyGroupListingObjectivesByYearAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupListingObjectivesByYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetAgencyGroupRecruitmentObjectivesByYearAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupRecruitmentObjectivesByYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetAgencyGroupLeadsObjectivesByYearAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupLeadsObjectivesByYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        /// <summary>
        /// The editable rows come back as a list that is null when the body is JSON null, unlike
        /// the list reads further down that fall back to an empty list.
        /// </summary>
        public async Task<List<BusinessPlanObjectiveEditResponse>?> GetAgencyBillingTargetObjectivesByYearForEditAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAgencyBillingTargetObjectivesByYearForEdit/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<List<BusinessPlanObjectiveEditResponse>>(url);
        }

        public async Task<List<BusinessPlanObjectiveEditResponse>?> GetAgencyListingTargetObjectivesByYearForEditAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAgencyListingTargetObjectivesByYearForEdit/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<List<BusinessPlanObjectiveEditResponse>>(url);
        }

        public async Task<List<BusinessPlanObjectiveEditResponse>?> GetAgencyRecruitmentTargetObjectivesByYearForEditAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAgencyRecruitmentTargetObjectivesByYearForEdit/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<List<BusinessPlanObjectiveEditResponse>>(url);
        }

        public async Task<List<BusinessPlanObjectiveEditResponse>?> GetAgencyLeadTargetObjectivesByYearForEditAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAgencyLeadTargetObjectivesByYearForEdit/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<List<BusinessPlanObjectiveEditResponse>>(url);
        }

        /// <summary>
        /// Booleans interpolate as True or False, so objective 5 with only isBilling set yields
        /// UpdateObjective/5?isBilling=True&amp;isListing=False&amp;isLead=False.
        /// </summary>
        public async Task<bool> UpdateObjectiveAsync(int objectiveId, BusinessPlanObjectiveEditResponse request, bool isBilling, bool isListing, bool isLead)
        {
            var url = $"api/objectiveManagement/UpdateObjective/{objectiveId}?isBilling={isBilling}&isListing={isListing}&isLead={isLead}";
            // The request object is serialized as the JSON body of a PUT.
            var response = await _http.PutAsJsonAsync(url, request);
            // A failed status becomes false rather than an exception; only send failures or
            // cancellation throw, from PutAsJsonAsync.
            return response.IsSuccessStatusCode;
        }

        public async Task<List<int>> GetAvailableYearsAsync(List<int> agencyIds)
        {
            // The query is built inline, not through BuildAgencyIdsQuery: ids 3 and 7 give
            // ?agencyIds=3&agencyIds=7, an empty list leaves a bare trailing '?', and a null list
            // throws ArgumentNullException from Select.
            var url = $"api/objectiveManagement/GetAvailableYears?{string.Join("&", agencyIds.Select(id => $"agencyIds={id}"))}";
            // A JSON null body becomes an empty list, so a successful call always returns a list.
            return await _http.GetFromJsonAsync<List<int>>(url) ?? new List<int>();
        }

        public async Task EnsureBusinessPlanObjectivesExistAsync(int agencyId)
        {
            var url = $"api/objectiveManagement/EnsureBusinessPlanObjectivesExist/{agencyId}";
            // PostAsync with null content sends no body. The reply is neither read nor checked, so
            // a non-success status does not surface here; only a failure to send throws.
            await _http.PostAsync(url, null);
        }

        /// <summary>
        /// Null is returned when the body is JSON null; a failed status throws.
        /// </summary>
        public async Task<CommissionTotalResponse?> GetAgencyCommissionTotalAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAgencyCommissionTotal/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<CommissionTotalResponse>(url);
        }

        public async Task<decimal> GetSummedPaymentOnContractAgreementAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetSummedPaymentOnContractAgreement/{agencyId}/{year}";
            // Because decimal is a value type, a JSON null or an empty body raises JsonException
            // here instead of yielding zero.
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgencyGroupSummedPaymentOnContractAgreementAsync(List<int> agencyIds, int year)
        {
            // Same group URL shape as the objective reads, with the year segment before the query.
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupSummedPaymentOnContractAgreement/{year}", agencyIds);
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal?> GetSummedCommissionOnContractAgreementAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetSummedCommissionOnContractAgreement/{agencyId}/{year}";
            // Routed through GetNullableDecimalAsync, so a 204 or blank body gives null while a
            // failed status still throws.
            return await GetNullableDecimalAsync(url);
        }

        public async Task<decimal?> GetAgencyGroupSummedCommissionOnContractAgreementAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupSummedCommissionOnContractAgreement/{year}", agencyIds);
            return await GetNullableDecimalAsync(url);
        }

        public async Task<decimal> GetSummedProposalsAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetSummedProposals/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgencyGroupSummedProposalsAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupSummedProposals/{year}", agencyIds);
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> GetCountedProposalsAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetCountedProposals/{agencyId}/{year}";
            // A count deserialized as int; a fractional or null body raises JsonException.
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<int> GetAgencyGroupCountedProposalsAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupCountedProposals/{year}", agencyIds);
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal> GetProposalsConversionToContractAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetProposalsConversionToContract/{agencyId}/{year}";
            // The value is returned exactly as the server computed it; no scaling or rounding
            // happens on this side.
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgencyGroupProposalsConversionToContractAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupProposalsConversionToContract/{year}", agencyIds);
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<ProposalStatusResponse> GetProposalStatusBreakdownAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetProposalStatusBreakdown/{agencyId}/{year}";
            // A JSON null body becomes a new ProposalStatusResponse with default values, so a
            // successful call never returns null.
            return await _http.GetFromJsonAsync<ProposalStatusResponse>(url) ?? new ProposalStatusResponse();
        }

        public async Task<ProposalStatusResponse> GetAgencyGroupProposalStatusBreakdownAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupProposalStatusBreakdown/{year}", agencyIds);
            return await _http.GetFromJsonAsync<ProposalStatusResponse>(url) ?? new ProposalStatusResponse();
        }

        public async Task<List<ProposalMonthlyCountResponse>> GetProposalMonthlyCountsAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetProposalMonthlyCounts/{agencyId}/{year}";
            // A JSON null body becomes an empty list of monthly counts.
            return await _http.GetFromJsonAsync<List<ProposalMonthlyCountResponse>>(url) ?? new List<ProposalMonthlyCountResponse>();
        }

        public async Task<List<ProposalMonthlyCountResponse>> GetAgencyGroupProposalMonthlyCountsAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupProposalMonthlyCounts/{year}", agencyIds);
            return await _http.GetFromJsonAsync<List<ProposalMonthlyCountResponse>>(url) ?? new List<ProposalMonthlyCountResponse>();
        }

        public async Task<decimal> GetSummedSettlementsAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetSummedSettlements/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> CountPaymentOnContractAgreementsAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/CountPaymentOnContractAgreements/{agencyId}/{year}";
            // Counts use int while totals use decimal; the wrong numeric shape in the reply throws
            // JsonException.
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<int> CountAgencyGroupPaymentOnContractAgreementsAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/CountAgencyGroupPaymentOnContractAgreements/{year}", agencyIds);
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal?> GetRefundPendingForMonthAsync(int agencyId, int year, int month)
        {
            // The month is a third path segment, sent without a range check, so agency 12 and
            // month 3 give .../12/{year}/3.
            var url = $"api/objectiveManagement/GetRefundPendingForMonth/{agencyId}/{year}/{month}";
            return await GetNullableDecimalAsync(url);
        }

        public async Task<AgencyPaymentResponse?> GetAgencyPaymentsByYearAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAgencyPaymentsByYear/{agencyId}/{year}";
            // The payment summary is nullable and null only for a JSON null body.
            return await _http.GetFromJsonAsync<AgencyPaymentResponse>(url);
        }

        public async Task<AgencyPaymentResponse?> GetAgencyGroupPaymentsByYearAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupPaymentsByYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<AgencyPaymentResponse>(url);
        }

        public async Task<decimal?> GetAverageTimeOnMarketDaysAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAverageTimeOnMarketDays/{agencyId}/{year}";
            // A 204 or blank reply yields null through the helper.
            return await GetNullableDecimalAsync(url);
        }

        public async Task<decimal?> GetAgencyGroupAverageTimeOnMarketDaysAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupAverageTimeOnMarketDays/{year}", agencyIds);
            return await GetNullableDecimalAsync(url);
        }

        public async Task<decimal?> GetAverageCommissionRateAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAverageCommissionRate/{agencyId}/{year}";
            return await GetNullableDecimalAsync(url);
        }

        public async Task<decimal?> GetAgencyGroupAverageCommissionRateAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupAverageCommissionRate/{year}", agencyIds);
            // Group variant of the rate read; with no ids the request carries no agency parameter.
            return await GetNullableDecimalAsync(url);
        }

        public async Task<int> GetActiveContractPropertiesCountAsync(int agencyId)
        {
            // Only the agency id is sent; no year is part of this request.
            var url = $"api/objectiveManagement/GetActiveContractPropertiesCount/{agencyId}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<int> GetAgencyGroupActiveContractPropertiesCountAsync(List<int> agencyIds)
        {
            // With no year, BuildAgencyIdsQuery appends the ids straight after the endpoint name,
            // so ids 4 and 9 give ...Count?agencyIds=4&agencyIds=9.
            var url = BuildAgencyIdsQuery("api/objectiveManagement/GetAgencyGroupActiveContractPropertiesCount", agencyIds);
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal> GetActiveContractCommissionAmountAsync(int agencyId)
        {
            var url = $"api/objectiveManagement/GetActiveContractCommissionAmount/{agencyId}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgencyGroupActiveContractCommissionAmountAsync(List<int> agencyIds)
        {
            var url = BuildAgencyIdsQuery("api/objectiveManagement/GetAgencyGroupActiveContractCommissionAmount", agencyIds);
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> GetActiveContractPropertiesCountByActivationYearAsync(int agencyId, int year)
        {
            // Unlike GetActiveContractPropertiesCountAsync, this request adds the year as a second
            // path segment.
            var url = $"api/objectiveManagement/GetActiveContractPropertiesCountByActivationYear/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<int> GetAgencyGroupActiveContractPropertiesCountByActivationYearAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupActiveContractPropertiesCountByActivationYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal> GetActiveContractCommissionAmountByActivationYearAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetActiveContractCommissionAmountByActivationYear/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgencyGroupActiveContractCommissionAmountByActivationYearAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupActiveContractCommissionAmountByActivationYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetArrasSignedTotalByYearAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetArrasSignedTotalByYear/{agencyId}/{year}";
            // Decimal total, so a null or empty body throws rather than reading as zero.
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgencyGroupArrasSignedTotalByYearAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupArrasSignedTotalByYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetNotarySignedArrasTotalByYearAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetNotarySignedArrasTotalByYear/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgencyGroupNotarySignedArrasTotalByYearAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupNotarySignedArrasTotalByYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAcceptedProposalsTotalByYearAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetAcceptedProposalsTotalByYear/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgencyGroupAcceptedProposalsTotalByYearAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupAcceptedProposalsTotalByYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetResolvedProposalsTotalByYearAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetResolvedProposalsTotalByYear/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgencyGroupResolvedProposalsTotalByYearAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupResolvedProposalsTotalByYear/{year}", agencyIds);
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> GetSalesTransactionCountAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetSalesTransactionCount/{agencyId}/{year}";
            // Each single-agency transaction count has a group counterpart that sends the ids in
            // the query instead.
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<int> GetAgencyGroupSalesTransactionCountAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupSalesTransactionCount/{year}", agencyIds);
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<int> GetRentalTransactionCountAsync(int agencyId, int year)
        {
            var url = $"api/objectiveManagement/GetRentalTransactionCount/{agencyId}/{year}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<int> GetAgencyGroupRentalTransactionCountAsync(List<int> agencyIds, int year)
        {
            var url = BuildAgencyIdsQuery($"api/objectiveManagement/GetAgencyGroupRentalTransactionCount/{year}", agencyIds);
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetAgentBillingObjectivesByYearAsync(int year, string? userId = null)
        {
            // Agent reads carry the year as a query parameter; with userId null the request is
            // ?year={year} alone.
            var url = $"api/objectiveManagement/GetAgentBillingObjectivesByYear?year={year}";
            // userId is appended as given, and only when it is non-null.
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetAgentListingObjectivesByYearAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentListingObjectivesByYear?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetAgentLeadsObjectivesByYearAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentLeadsObjectivesByYear?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<List<BusinessPlanObjectiveEditResponse>?> GetAgentBillingTargetObjectivesByYearForEditAsync(int year, string? userId = null)
        {
            // Same optional-userId pattern; the list is null for a JSON null body.
            var url = $"api/objectiveManagement/GetAgentBillingTargetObjectivesByYearForEdit?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<List<BusinessPlanObjectiveEditResponse>>(url);
        }

        public async Task<List<BusinessPlanObjectiveEditResponse>?> GetAgentListingTargetObjectivesByYearForEditAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentListingTargetObjectivesByYearForEdit?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<List<BusinessPlanObjectiveEditResponse>>(url);
        }

        public async Task<List<BusinessPlanObjectiveEditResponse>?> GetAgentLeadTargetObjectivesByYearForEditAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentLeadTargetObjectivesByYearForEdit?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<List<BusinessPlanObjectiveEditResponse>>(url);
        }

        public async Task<bool> UpdateAgentObjectiveAsync(int objectiveId, BusinessPlanObjectiveEditResponse request, bool isBilling, bool isLead)
        {
            // Same as UpdateObjectiveAsync without an isListing flag, so objective 8 with only
            // isLead set gives UpdateAgentObjective/8?isBilling=False&isLead=True.
            var url = $"api/objectiveManagement/UpdateAgentObjective/{objectiveId}?isBilling={isBilling}&isLead={isLead}";
            // A failed status becomes false; nothing is thrown for it.
            var response = await _http.PutAsJsonAsync(url, request);
            return response.IsSuccessStatusCode;
        }

        public async Task<List<int>> GetAgentAvailableYearsAsync(string? userId = null)
        {
            var url = "api/objectiveManagement/GetAgentAvailableYears";
            // With no year in the query, userId is the first parameter, so it is joined with '?'
            // rather than '&'.
            if (userId != null) url += $"?userId={userId}";
            return await _http.GetFromJsonAsync<List<int>>(url) ?? new List<int>();
        }

        public async Task EnsureAgentBusinessPlanObjectivesExistAsync(string? userId = null)
        {
            var url = "api/objectiveManagement/EnsureAgentBusinessPlanObjectivesExist";
            if (userId != null) url += $"?userId={userId}";
            // As with the agency ensure call, the reply is discarded and its status is not
            // checked.
            await _http.PostAsync(url, null);
        }

        public async Task<CommissionTotalResponse?> GetAgentCommissionTotalAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentCommissionTotal?year={year}";
            if (userId != null) url += $"&userId={userId}";
            // Null only for a JSON null body; a failed status throws.
            return await _http.GetFromJsonAsync<CommissionTotalResponse>(url);
        }

        public async Task<decimal> GetAgentSummedPaymentOnContractAgreementAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentSummedPaymentOnContractAgreement?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> CountAgentPaymentOnContractAgreementsAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/CountAgentPaymentOnContractAgreements?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<AgencyPaymentResponse?> GetAgentPaymentsByYearAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentPaymentsByYear?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<AgencyPaymentResponse>(url);
        }

        public async Task<decimal> GetAgentSummedProposalsAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentSummedProposals?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> GetAgentCountedProposalsAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentCountedProposals?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal> GetAgentArrasSignedTotalByYearAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentArrasSignedTotalByYear?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgentNotarySignedArrasTotalByYearAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentNotarySignedArrasTotalByYear?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgentAcceptedProposalsTotalByYearAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentAcceptedProposalsTotalByYear?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgentResolvedProposalsTotalByYearAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentResolvedProposalsTotalByYear?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetAgentProposalsConversionToContractAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentProposalsConversionToContract?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<List<ProposalMonthlyCountResponse>> GetAgentProposalMonthlyCountsAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentProposalMonthlyCounts?year={year}";
            if (userId != null) url += $"&userId={userId}";
            // Falls back to an empty list when the body is JSON null.
            return await _http.GetFromJsonAsync<List<ProposalMonthlyCountResponse>>(url) ?? new List<ProposalMonthlyCountResponse>();
        }

        public async Task<decimal?> GetAgentAverageTimeOnMarketDaysAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentAverageTimeOnMarketDays?year={year}";
            if (userId != null) url += $"&userId={userId}";
            // Reads the response directly instead of using GetNullableDecimalAsync, testing for
            // 204 before the status check and checking the declared length instead of the body
            // text.
            var response = await _http.GetAsync(url);
            // A 204 returns null before any content is read.
            if (response.StatusCode == System.Net.HttpStatusCode.NoContent) return null;
            // Any other non-success status throws HttpRequestException here.
            response.EnsureSuccessStatusCode();
            // ContentLength is null when no length is declared, so only an explicit zero returns
            // null; an undeclared empty body reaches ReadFromJsonAsync, which throws JsonException
            // on empty input.
            if (response.Content.Headers.ContentLength == 0) return null;
            // A JSON null body gives null, and a number such as 3.5 gives 3.5m.
            return await response.Content.ReadFromJsonAsync<decimal?>();
        }

        public async Task<decimal?> GetAgentAverageCommissionRateAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentAverageCommissionRate?year={year}";
            if (userId != null) url += $"&userId={userId}";
            // Same sequence as the average-time read above: 204 first, then the status check, then
            // the declared length.
            var response = await _http.GetAsync(url);
            if (response.StatusCode == System.Net.HttpStatusCode.NoContent) return null;
            response.EnsureSuccessStatusCode();
            if (response.Content.Headers.ContentLength == 0) return null;
            return await response.Content.ReadFromJsonAsync<decimal?>();
        }

        public async Task<int> GetAgentActiveContractPropertiesCountAsync(string? userId = null)
        {
            var url = "api/objectiveManagement/GetAgentActiveContractPropertiesCount";
            // As with GetAgentAvailableYearsAsync, userId is the only possible parameter and so
            // follows '?'.
            if (userId != null) url += $"?userId={userId}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal> GetAgentActiveContractCommissionAmountAsync(string? userId = null)
        {
            var url = "api/objectiveManagement/GetAgentActiveContractCommissionAmount";
            if (userId != null) url += $"?userId={userId}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> GetAgentActiveContractPropertiesCountByActivationYearAsync(int year, string? userId = null)
        {
            // The activation year is required here and userId stays optional.
            var url = $"api/objectiveManagement/GetAgentActiveContractPropertiesCountByActivationYear?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal> GetAgentActiveContractCommissionAmountByActivationYearAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentActiveContractCommissionAmountByActivationYear?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> GetAgentSalesTransactionCountAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentSalesTransactionCount?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<int> GetAgentRentalTransactionCountAsync(int year, string? userId = null)
        {
            var url = $"api/objectiveManagement/GetAgentRentalTransactionCount?year={year}";
            if (userId != null) url += $"&userId={userId}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        // Master ObjectiveManagement
        public async Task<BusinessPlanObjectiveResponse?> GetMasterBillingObjectivesByYearAsync(int year)
        {
            // Master reads send only the year as a path segment, with no agency or user in the
            // request.
            var url = $"api/objectiveManagement/GetMasterBillingObjectivesByYear/{year}";
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetMasterListingObjectivesByYearAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterListingObjectivesByYear/{year}";
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<BusinessPlanObjectiveResponse?> GetMasterRecruitmentObjectivesByYearAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterRecruitmentObjectivesByYear/{year}";
            return await _http.GetFromJsonAsync<BusinessPlanObjectiveResponse>(url);
        }

        public async Task<List<int>> GetMasterAvailableYearsAsync()
        {
            var url = "api/objectiveManagement/GetMasterAvailableYears";
            // A JSON null body becomes an empty list of years.
            return await _http.GetFromJsonAsync<List<int>>(url) ?? new List<int>();
        }

        public async Task<decimal> GetMasterSummedPaymentOnContractAgreementAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterSummedPaymentOnContractAgreement/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> CountMasterPaymentOnContractAgreementsAsync(int year)
        {
            var url = $"api/objectiveManagement/CountMasterPaymentOnContractAgreements/{year}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal> GetMasterSummedProposalsAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterSummedProposals/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> GetMasterCountedProposalsAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterCountedProposals/{year}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal> GetMasterArrasSignedTotalByYearAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterArrasSignedTotalByYear/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetMasterNotarySignedArrasTotalByYearAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterNotarySignedArrasTotalByYear/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetMasterAcceptedProposalsTotalByYearAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterAcceptedProposalsTotalByYear/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetMasterResolvedProposalsTotalByYearAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterResolvedProposalsTotalByYear/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<decimal> GetMasterProposalsConversionToContractAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterProposalsConversionToContract/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<List<ProposalMonthlyCountResponse>> GetMasterProposalMonthlyCountsAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterProposalMonthlyCounts/{year}";
            // Falls back to an empty list for a JSON null body.
            return await _http.GetFromJsonAsync<List<ProposalMonthlyCountResponse>>(url) ?? new List<ProposalMonthlyCountResponse>();
        }

        public async Task<decimal?> GetMasterAverageTimeOnMarketDaysAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterAverageTimeOnMarketDays/{year}";
            // Nullable through the helper, like the agency and group average reads.
            return await GetNullableDecimalAsync(url);
        }

        public async Task<decimal?> GetMasterAverageCommissionRateAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterAverageCommissionRate/{year}";
            return await GetNullableDecimalAsync(url);
        }

        public async Task<AgencyPaymentResponse?> GetMasterPaymentsByYearAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterPaymentsByYear/{year}";
            return await _http.GetFromJsonAsync<AgencyPaymentResponse>(url);
        }

        public async Task<int> GetMasterActiveContractPropertiesCountAsync()
        {
            // The interpolated string has no placeholders, so the path is fixed and carries no
            // parameters.
            var url = $"api/objectiveManagement/GetMasterActiveContractPropertiesCount";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal> GetMasterActiveContractCommissionAmountAsync()
        {
            var url = $"api/objectiveManagement/GetMasterActiveContractCommissionAmount";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        public async Task<int> GetMasterActiveContractPropertiesCountByActivationYearAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterActiveContractPropertiesCountByActivationYear/{year}";
            return await _http.GetFromJsonAsync<int>(url);
        }

        public async Task<decimal> GetMasterActiveContractCommissionAmountByActivationYearAsync(int year)
        {
            var url = $"api/objectiveManagement/GetMasterActiveContractCommissionAmountByActivationYear/{year}";
            return await _http.GetFromJsonAsync<decimal>(url);
        }

        /// <summary>
        /// Adds each id as its own agencyIds parameter, in list order and keeping duplicates, so
        /// [3, 7, 3] gives base?agencyIds=3&amp;agencyIds=7&amp;agencyIds=3. The base must not
        /// already contain a query, because '?' is added whenever ids exist.
        /// </summary>
        private static string BuildAgencyIdsQuery(string baseUrl, List<int>? agencyIds)
        {
            // Null or empty returns the base unchanged, which avoids the dangling '?' that an
            // empty join would leave.
            if (agencyIds == null || agencyIds.Count == 0)
            {
                return baseUrl;
            }

            var query = string.Join("&", agencyIds.Select(id => $"agencyIds={id}"));
            return baseUrl + "?" + query;
        }

        /// <summary>
        /// Turns a reply with no value into null instead of throwing: 204, a blank body and JSON
        /// null all give null, and a body of 42.75 gives 42.75m.
        /// </summary>
        private async Task<decimal?> GetNullableDecimalAsync(string url)
        {
            // The using declaration disposes the response and its content once the value has been
            // read.
            using var response = await _http.GetAsync(url);
            // Non-success statuses throw HttpRequestException; 204 counts as success, so it passes
            // here and is handled by the next check.
            response.EnsureSuccessStatusCode();

            if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
                return null;

            // Reading the text first lets a whitespace-only body count as empty, which a direct
            // JSON read would reject.
            var content = await response.Content.ReadAsStringAsync();
            if (string.IsNullOrWhiteSpace(content))
                return null;

            // A body that is neither a number nor null, such as a quoted string, makes Deserialize
            // throw JsonException under default options.
            return JsonSerializer.Deserialize<decimal?>(content);
        }
    }
}
