/*
 * Calls the server's proposal endpoints under api/Proposal, one async method per call, over a
 * shared injected HttpClient. Each method builds a relative URL, sends a GET, POST or PUT with an
 * optional JSON body, and on success reads the typed result; most reads replace a JSON null body
 * with an empty object or list. The status checks throw a plain Exception holding the
 * HttpStatusCode name, never reading the failed response's body, and some lookups give 404 its own
 * message. The paged list call builds a filtered query string and leaves errors to
 * GetFromJsonAsync.
 */
using Microsoft.Extensions.Localization;
using RealEstate.Shared.APIRequestModels.Proposal;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.Proposal;
using RealEstate.Shared.APIServices.Interfaces;
using RealEstate.Shared.Models.Proposal;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace RealEstate.Shared.APIServices
{
    public class ProposalServiceApi : IProposalServiceApi
    {
        private HttpClient _httpClient;

        public ProposalServiceApi(HttpClient http)
        {
            _httpClient = http;
        }

        public async Task<ProposalSummaryResponse> GetProposalSummaryAsync(int prospectPropertyId)
        {
            string url = $"api/Proposal/GetProposalSummary/{prospectPropertyId}";
            var response = await this._httpClient.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                // A success reply whose body is JSON null yields a new default
                // ProposalSummaryResponse, so callers receive an object rather than null.
                return await response.Content.ReadFromJsonAsync<ProposalSummaryResponse>() ?? new ProposalSummaryResponse();
            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
            {
                throw new Exception("ProspectPropertyId not found.");
            }
            else
            {
                // Any other non-success status lands here; interpolating the enum gives its name,
                // so a 500 produces "Error fetching proposal summary: InternalServerError".
                throw new Exception($"Error fetching proposal summary: {response.StatusCode}");
            }
        }

        public async Task<List<ProposalItemInboxResponse>> GetProposalInboxListAsync()
        {
            var response = await this._httpClient.GetAsync($"api/Proposal/GetProposalInboxList");

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<ProposalItemInboxResponse>>() ?? new List<ProposalItemInboxResponse>();
            }
            else
            {
                throw new Exception($"Error fetching proposal summary list: {response.StatusCode}");
            }
        }


        public async Task<List<ProposalItemContactBusinessComboBoxResponse>> ContactBusinessListSummaryAsync(long contactId)
        {
            string url = $"api/Proposal/ContactBusinessListSummary/{contactId}";
            var response = await this._httpClient.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<ProposalItemContactBusinessComboBoxResponse>>() ?? new List<ProposalItemContactBusinessComboBoxResponse>();
            }
            else
            {
                throw new Exception($"Error fetching contact business list: {response.StatusCode}");
            }
        }

        public async Task<int> CreateProposalAsync(CreateProposalRequest request)
        {
            string url = $"api/Proposal/CreateProposal";
            var response = await this._httpClient.PostAsJsonAsync(url, request);

            if (response.IsSuccessStatusCode)
            {
                // The success body is read as a bare JSON integer and returned as is.
                return await response.Content.ReadFromJsonAsync<int>();
            }
            else
            {
                throw new Exception($"Error creating proposal: {response.StatusCode}");
            }
        }

        public async Task DeleteProposalFileAsync(ProposalRequest request)
        {
            string url = $"api/Proposal/DeleteProposalFile";

            // Uses POST with the request serialized as the JSON body rather than an HTTP DELETE.
            var response = await this._httpClient.PostAsJsonAsync(url, request);

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Error deleting file for proposal: {response.StatusCode}");
            }
        }

        public async Task RefuseProposalAsync(RefuseProposalRequest request)
        {
            string url = $"api/Proposal/RefuseProposal";

            // Nothing is read from a successful response; only the status code decides whether the
            // call throws.
            var response = await this._httpClient.PostAsJsonAsync(url, request);

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Error sending counter proposal: {response.StatusCode}");
            }
        }

        public async Task CounterProposalAsync(CounterProposalRequest request)
        {
            string url = $"api/Proposal/CounterProposal";

            var response = await this._httpClient.PostAsJsonAsync(url, request);

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Error sending counter proposal: {response.StatusCode}");
            }
        }

        public async Task<ProposalViewResponse> GetProposalAsync(int proposalId)
        {
            string url = $"api/Proposal/GetProposal/{proposalId}";
            var response = await this._httpClient.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<ProposalViewResponse>() ?? new ProposalViewResponse();
            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
            {
                throw new Exception("Proposal Id not found.");
            }
            else
            {
                throw new Exception($"Error fetching proposal: {response.StatusCode}");
            }
        }

        public async Task RejectAcceptedProposalAsync(int proposalId)
        {
            // PUT with null content sends no body, so the proposal id travels only in the path.
            var response = await this._httpClient.PutAsync($"api/Proposal/RejectAcceptedProposal/{proposalId}", null);
            if (!response.IsSuccessStatusCode)
                throw new Exception($"Error rejecting accepted proposal: {response.StatusCode}");
        }

        public async Task UpdateProposalStatus(UpdateProposalRequest request)
        {
            string url = $"api/Proposal/UpdateProposalStatus";
            // The request is serialized as the PUT body; on success the method just returns, and
            // any other status throws with the status name.
            var response = await this._httpClient.PutAsJsonAsync(url, request);

            if (response.IsSuccessStatusCode)
            {
                return;
            }
            else
            {
                throw new Exception($"Error updating proposal status: {response.StatusCode}");
            }
        }

        public async Task<List<ProposalCardInfoResponse>> GetProposalCardListByProspectPropertyAsync(int prospectPropertyId)
        {
            string url = $"api/Proposal/GetProposalCardListByProspectProperty/{prospectPropertyId}";
            var response = await this._httpClient.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                // Both card-list lookups return an empty list for a JSON null body and report 404
                // separately from other failures.
                return await response.Content.ReadFromJsonAsync<List<ProposalCardInfoResponse>>() ?? new List<ProposalCardInfoResponse>();
            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
            {
                throw new Exception("Proposal Id not found.");
            }
            else
            {
                throw new Exception($"Error fetching proposal: {response.StatusCode}");
            }
        }

        public async Task<List<ProposalCardInfoResponse>> GetProposalCardListByBuyerAsync(int contractClientId)
        {
            string url = $"api/Proposal/GetProposalCardListByBuyer/{contractClientId}";
            var response = await this._httpClient.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<ProposalCardInfoResponse>>() ?? new List<ProposalCardInfoResponse>();
            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
            {
                throw new Exception("Proposal Id not found.");
            }
            else
            {
                throw new Exception($"Error fetching proposal: {response.StatusCode}");
            }
        }

        public async Task<ListPagedResponse<ProposalItemListResponse>> GetProposalItemsListAsync(int skip, int take, ProposalItemListSearchRequest search)
        {
            var queryParams = new List<string>();
            // Only filters with a value are sent: empty strings and a null ProposalId are left
            // out, and text values are URL-encoded so spaces or '&' cannot split the query.
            if (!string.IsNullOrEmpty(search.SearchTerm))
                queryParams.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");

            if (!string.IsNullOrEmpty(search.OrderBy))
                queryParams.Add($"orderBy={WebUtility.UrlEncode(search.OrderBy)}");

            if (!string.IsNullOrEmpty(search.Order))
                queryParams.Add($"order={WebUtility.UrlEncode(search.Order)}");

            if (search.ProposalId.HasValue)
                queryParams.Add($"proposalId={search.ProposalId.Value}");

            if (!string.IsNullOrEmpty(search.ContractPropertyNumber))
                queryParams.Add($"contractPropertyNumber={WebUtility.UrlEncode(search.ContractPropertyNumber)}");


            // With no filters the joined string is empty and the URL ends in a bare '?', e.g. skip
            // 0 and take 20 give "api/Proposal/GetProposalItemsList/0/20?".
            var queryString = string.Join("&", queryParams);

            var url = $"api/Proposal/GetProposalItemsList/{skip}/{take}?{queryString}";

            // Errors here come from GetFromJsonAsync, which throws HttpRequestException on a
            // non-success status, and a JSON null body is returned as null rather than replaced.
            return await _httpClient.GetFromJsonAsync<ListPagedResponse<ProposalItemListResponse>>(url);
        }

        public async Task<List<ProposalViewResponse>> GetProposalAlertsAsync()
        {
            var response = await this._httpClient.GetAsync($"api/Proposal/GetProposalAlerts");

            if (response.IsSuccessStatusCode)
            {
                // Alerts deserialize into the same ProposalViewResponse shape as the
                // single-proposal lookup, with an empty list for a JSON null body.
                return await response.Content.ReadFromJsonAsync<List<ProposalViewResponse>>() ?? new List<ProposalViewResponse>();
            }
            else
            {
                throw new Exception($"Error fetching proposal alerts list: {response.StatusCode}");
            }
        }
        public async Task MarkProposalOpenedAsync(int proposalId)
        {
            var url = $"api/Proposal/MarkProposalOpened/{proposalId}";

            // POST with no content; the id in the path is the only data sent.
            var response = await _httpClient.PostAsync(url, null);

            if (response.IsSuccessStatusCode)
                return;

            throw new Exception($"Error marking proposal as opened: {response.StatusCode}");
        }
    }
}
