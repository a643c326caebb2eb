/*
 * Client-side wrapper for lead actions: listing all leads, and accepting or rejecting one lead by
 * id through PUT requests with no body.
 */
using RealEstate.Shared.APIResponseModels.Leads;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class LeadServiceApi : ILeadServiceApi
    {
        private readonly HttpClient _httpClient;

        public LeadServiceApi(HttpClient http) => _httpClient = http;

        public async Task<List<LeadListResponse>> GetAllLeadsAsync()
        {
            var url = $"/api/Lead/GetAllLeads";
            // The list is returned as deserialized; a JSON null body comes back as null, and a
            // non-success status throws.
            return await _httpClient.GetFromJsonAsync<List<LeadListResponse>>(url);
        }

        public async Task<long> AcceptLeadAsync(int leadId)
        {
            var url = $"/api/Lead/AcceptLead/{leadId}";
            var response = await _httpClient.PutAsync(url, null);
            // Failures throw a plain Exception with fixed text, leaving the server's response body
            // unread.
            if (!response.IsSuccessStatusCode)
                throw new Exception("Failed to accept the lead.");

            // On success the body is read as a single JSON number of type long.
            return await response.Content.ReadFromJsonAsync<long>();
        }

        public async Task RejectLeadAsync(int leadId)
        {
            var url = $"/api/Lead/RejectLead/{leadId}";
            var response = await _httpClient.PutAsync(url, null);
            if (!response.IsSuccessStatusCode)
                throw new Exception("Failed to reject the lead.");
        }
    }

}
