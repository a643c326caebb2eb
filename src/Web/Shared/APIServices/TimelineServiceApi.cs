/*
 * Wraps the api/timeline endpoints. It creates entries, lists entries keyed by user, contact,
 * contract or prospect client, contract or prospect property, or credito process, fetches Google
 * reference ids for a contact from a start date, deletes a contact's timeline and updates an
 * entry's summary. All calls share the injected HttpClient, take no cancellation token and keep no
 * state of their own. Failures surface in three ways: EnsureSuccessStatusCode on create,
 * GetFromJsonAsync's own exception on reads, and InvalidOperationException with the server text on
 * delete and update.
 */
using RealEstate.Shared.APIRequestModels.Timeline;
using RealEstate.Shared.APIResponseModels.Timeline;
using RealEstate.Shared.APIServices.Interfaces;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace RealEstate.Shared.APIServices
{
    public class TimelineServiceApi : ITimelineServiceApi
    {
        private readonly HttpClient _http;

        public TimelineServiceApi(HttpClient http)
        {
            _http = http;
        }

        public async Task CreateTimelineAsync(CreateTimelineRequest timeline)
        {
            const string url = "api/timeline";

            // The request is serialized as the JSON body. A failure throws HttpRequestException
            // without the server's response text.
            var response = await _http.PostAsJsonAsync(url, timeline);
            response.EnsureSuccessStatusCode();
        }

        public async Task<List<TimelineResponse>> GetAllByUserIdAsync(string userId)
        {
            var url = $"api/timeline/GetAllByUserId/{userId}";
            // The list getters return GetFromJsonAsync's result as is, so a JSON null body comes
            // back as null. Only the reference-id lookup substitutes an empty collection.
            return await _http.GetFromJsonAsync<List<TimelineResponse>>(url);
        }

        public async Task<List<TimelineResponse>> GetAllByContactIdAsync(long contactId)
        {
            var url = $"api/timeline/GetAllByContactId/{contactId}";
            return await _http.GetFromJsonAsync<List<TimelineResponse>>(url);
        }

        public async Task<List<TimelineResponse>> GetAllByContractClientIdAsync(int contractClientId)
        {
            var url = $"api/timeline/GetAllByContractClientId/{contractClientId}";
            return await _http.GetFromJsonAsync<List<TimelineResponse>>(url);
        }

        public async Task<List<TimelineResponse>> GetAllByProspectClientIdAsync(int prospectClientId)
        {
            var url = $"api/timeline/GetAllByProspectClientId/{prospectClientId}";
            return await _http.GetFromJsonAsync<List<TimelineResponse>>(url);
        }

        public async Task<List<TimelineResponse>> GetAllByContractPropertyIdAsync(int contractPropertyId)
        {
            var url = $"api/timeline/GetAllByContractPropertyId/{contractPropertyId}";

            return await _http.GetFromJsonAsync<List<TimelineResponse>>(url);
        }

        public async Task<List<TimelineResponse>> GetAllByProspectPropertyIdAsync(int prospectPropertyId)
        {
            var url = $"api/timeline/GetAllByProspectPropertyId/{prospectPropertyId}";
            return await _http.GetFromJsonAsync<List<TimelineResponse>>(url);
        }

        public async Task<List<TimelineResponse>> GetAllByCreditoProcessIdAsync(int creditoProcessId)
        {
            var url = $"api/timeline/GetAllByCreditoProcessId/{creditoProcessId}";
            return await _http.GetFromJsonAsync<List<TimelineResponse>>(url);
        }

        public async Task<HashSet<string>> GetGoogleReferenceIdsByContactIdAsync(long contactId, DateTime startDate)
        {
            // The "s" format gives year-month-day, a T, then hours, minutes and seconds, with no
            // fraction or offset, so the DateTime's Kind is not carried to the server.
            var startDateStr = startDate.ToString("s"); 
            // Escaping turns the colons of the time part into %3A so the value stays one path
            // segment.
            var url = $"api/timeline/GetGoogleReferenceIdsByContactId/{contactId}/{Uri.EscapeDataString(startDateStr)}";
            
            // The JSON array is read into a set, so duplicate ids collapse to one, and a null body
            // becomes an empty set.
            var result = await _http.GetFromJsonAsync<HashSet<string>>(url);
            return result ?? new HashSet<string>();
        }

        public async Task DeleteContactTimelineAsync(long contactId)
        {
            var url = $"api/timeline/DeleteContactTimeline/{contactId}";
            var response = await _http.DeleteAsync(url);

            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                // The server's response text is appended to the message so the caller can see why
                // the delete failed.
                throw new InvalidOperationException($"Failed to delete the contact timeline: {error}");
            }
        }

        public async Task UpdateTimelineSummaryAsync(long timelineId, string newSummary)
        {
            var url = $"api/timeline/UpdateSummary/{timelineId}";
            
            // Usamos el Json puro del PUT, enviando un string directamente
            var response = await _http.PutAsJsonAsync(url, newSummary); 
            
            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                throw new InvalidOperationException($"Failed to update the timeline summary: {error}");
            }
        
    }
}
}
