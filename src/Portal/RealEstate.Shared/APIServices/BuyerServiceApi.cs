/*
 * Calls the buyer and contract-intervenient endpoints. It creates, reads, updates and deletes
 * buyer records keyed by prospect client id, and it saves, lists and removes the contacts linked
 * to a contract client. Every call goes through the injected HttpClient, but failures surface
 * differently per method: as a thrown HttpRequestException, as a plain Exception carrying the
 * server's text, or as a false result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.Buyer;
using RealEstate.Shared.APIResponseModels.Buyer;
using RealEstate.Shared.APIResponseModels;
using RealEstate.Shared.APIServices.Interfaces;


namespace RealEstate.Shared.APIServices
{
    public class BuyerServiceApi : IBuyerServiceApi
    {
        private readonly HttpClient _http;

        public BuyerServiceApi(HttpClient http)
        {
            _http = http;
        }

        /// <summary>
        /// Throws on a non-success status; otherwise the body is read as the new buyer's integer
        /// id.
        /// </summary>
        public async Task<int> CreateBuyerAsync(CreateBuyerRequest request)
        {
            var response = await _http.PostAsJsonAsync("api/buyer", request);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadFromJsonAsync<int>();
        }

        /// <summary>
        /// GetFromJsonAsync throws on a non-success status and may return null for a JSON null
        /// body.
        /// </summary>
        public async Task<BuyerViewResponse> GetBuyerByProspectClientIdAsync(int prospectClientId)
        {
            var url = $"api/buyer/GetBuyerByProspectClientId/{prospectClientId}";
            return await _http.GetFromJsonAsync<BuyerViewResponse>(url);
        }
        
        public async Task<BuyerEditResponse> GetBuyerEditByIdAsync(int prospectClientId)
        {
            var url = $"api/buyer/GetBuyerEditById/{prospectClientId}";
            return await _http.GetFromJsonAsync<BuyerEditResponse>(url);
        }

        /// <summary>
        /// Returns false on failure instead of throwing.
        /// </summary>
        public async Task<bool> UpdateBuyerAsync(int prospectClientId, UpdateBuyerRequest request)
        {
            var response = await _http.PutAsJsonAsync($"api/buyer/UpdateBuyer/{prospectClientId}", request);
            return response.IsSuccessStatusCode;
        }

        public async Task<bool> CanDeleteProspectClientAsync(int prospectClientId)
        {
            var url = $"api/buyer/CanDeleteProspectClient/{prospectClientId}";
            // The body must be a JSON boolean; a non-success status throws rather than returning
            // false.
            return await _http.GetFromJsonAsync<bool>(url);
        }

        /// <summary>
        /// Deletion is sent as a PUT with no body. On failure, the response text becomes the
        /// message of a plain Exception, so the server's text reaches the caller.
        /// </summary>
        public async Task DeleteProspectClientAsync(int prospectClientId)
        {
            var url = $"api/buyer/DeleteProspectClient/{prospectClientId}";

            var response = await _http.PutAsync(url, null);

            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                throw new Exception(error);
            }
        }

        public async Task SaveContractClientIntervenientsAsync(int prospectClientId, List<long> contactIds)
        {
            // The id and the contact ids are wrapped into one request body. The list is serialized
            // as given, so duplicates are sent as they are.
            var request = new ContractClientIntervenientsRequest
            {
                ProspectClientId = prospectClientId,
                ContactIds = contactIds
            };

            var response = await _http.PostAsJsonAsync(
                "api/buyer/SaveContractClientIntervenients",
                request
            );
            response.EnsureSuccessStatusCode();
        }

        public async Task<List<ContractClientIntervenientsResponse>>
    GetContractClientIntervenientsAsync(int prospectClientId)
        {
            // An id of 0 returns an empty list without sending a request, and a JSON null body
            // also becomes an empty list.
            if (prospectClientId == 0)
                return new();

            return await _http.GetFromJsonAsync<List<ContractClientIntervenientsResponse>>(
                $"api/buyer/GetContractClientIntervenients/{prospectClientId}"
            ) ?? new();
        }
        public async Task DeleteContractClientIntervenientAsync(int prospectClientId, long contactId)
        {
            // Both ids go in the query string; as numbers they need no URL encoding.
            var url =
                $"api/buyer/DeleteContractClientIntervenient" +
                $"?prospectClientId={prospectClientId}" +
                $"&contactId={contactId}";

            var response = await _http.DeleteAsync(url);
            // Throws on a non-success status, so returning normally means the server accepted the
            // removal.
            response.EnsureSuccessStatusCode();
        }
        public async Task<List<ContractClientIntervenientsResponse>>
    GetContractClientsByIntervenientAsync(long contactId)
        {
            // A contact id of 0 short-circuits to an empty list, and a null body is replaced by an
            // empty list as well.
            if (contactId == 0)
                return new();

            return await _http.GetFromJsonAsync<List<ContractClientIntervenientsResponse>>(
                $"api/buyer/GetContractClientsByIntervenient/{contactId}"
            ) ?? new();
        }
    }
}
