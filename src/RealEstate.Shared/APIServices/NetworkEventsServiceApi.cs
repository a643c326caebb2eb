/*
 * Calls the network events endpoints through an injected HttpClient using relative paths. Failures
 * are handled in three ways: detail and attendee reads turn 403 or 404 into null or an empty list,
 * and the pending read does the same for 404 only. Update, respond and deactivate return the
 * success flag instead of throwing. Create and every other failure throw. BuildQuery turns the
 * optional search filters into the query string used by GetListAsync.
 */
using System.Net;
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.NetworkEvents;
using RealEstate.Shared.APIResponseModels.NetworkEvents;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices
{
    public class NetworkEventsServiceApi : INetworkEventsServiceApi
    {
        private readonly HttpClient _http;

        public NetworkEventsServiceApi(HttpClient http)
        {
            _http = http;
        }

        public async Task<List<NetworkEventListResponse>> GetListAsync(NetworkEventSearchRequest? search = null)
        {
            // This is an empty string when there is no search or no filter is set, so the request
            // goes to the bare collection path.
            var query = BuildQuery(search);
            // GetFromJsonAsync throws on a non-success status, and only a literal JSON null body
            // falls back to an empty list.
            return await _http.GetFromJsonAsync<List<NetworkEventListResponse>>("api/NetworkEvents" + query)
                   ?? new List<NetworkEventListResponse>();
        }

        public async Task<int> CreateAsync(CreateNetworkEventRequest request)
        {
            var response = await _http.PostAsJsonAsync("api/NetworkEvents", request);
            response.EnsureSuccessStatusCode();
            // The body of a successful create is read as the new event's integer id.
            return await response.Content.ReadFromJsonAsync<int>();
        }

        public async Task<bool> UpdateAsync(int id, CreateNetworkEventRequest request)
        {
            var response = await _http.PutAsJsonAsync($"api/NetworkEvents/{id}", request);
            // Any non-success status, including 404, comes back as false, with no exception and no
            // error detail.
            return response.IsSuccessStatusCode;
        }

        public async Task<NetworkEventDetailResponse?> GetDetailAsync(int id)
        {
            var response = await _http.GetAsync($"api/NetworkEvents/{id}");
            // Not found and forbidden both map to null, so a caller cannot tell a missing event
            // from one it may not see.
            if (response.StatusCode is HttpStatusCode.NotFound or HttpStatusCode.Forbidden)
            {
                return null;
            }
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<NetworkEventDetailResponse>();
        }

        public async Task<List<NetworkEventAttendeeResponse>> GetAttendeesAsync(int id)
        {
            var response = await _http.GetAsync($"api/NetworkEvents/{id}/attendees");
            // This uses the same 403/404 handling as the detail read, but returns an empty list
            // instead of null.
            if (response.StatusCode is HttpStatusCode.Forbidden or HttpStatusCode.NotFound)
            {
                return new List<NetworkEventAttendeeResponse>();
            }
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<List<NetworkEventAttendeeResponse>>()
                   ?? new List<NetworkEventAttendeeResponse>();
        }

        public async Task<bool> RespondAsync(int id, RespondNetworkEventRequest request)
        {
            var response = await _http.PostAsJsonAsync($"api/NetworkEvents/{id}/respond", request);
            return response.IsSuccessStatusCode;
        }

        public async Task<List<PendingNetworkEventResponse>> GetPendingListAsync()
        {
            var response = await _http.GetAsync("api/NetworkEvents/pending");
            // Only 404 becomes an empty list here, and a 403 falls through and throws.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return new List<PendingNetworkEventResponse>();
            }
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<List<PendingNetworkEventResponse>>()
                   ?? new List<PendingNetworkEventResponse>();
        }

        public async Task<bool> DeactivateAsync(int id)
        {
            // The PUT carries no body, so the id in the path is the only input.
            var response = await _http.PutAsync($"api/NetworkEvents/{id}/deactivate", null);
            return response.IsSuccessStatusCode;
        }

        private static string BuildQuery(NetworkEventSearchRequest? search)
        {
            if (search == null)
            {
                return string.Empty;
            }

            var parts = new List<string>();
            if (!string.IsNullOrWhiteSpace(search.SearchTerm))
            {
                parts.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");
            }
            if (search.FromDate.HasValue)
            {
                // Dates use the round-trip "O" format and are URL-encoded, because its colons and
                // any offset sign would otherwise be misread in the query.
                parts.Add($"fromDate={WebUtility.UrlEncode(search.FromDate.Value.ToString("O"))}");
            }
            if (search.ToDate.HasValue)
            {
                parts.Add($"toDate={WebUtility.UrlEncode(search.ToDate.Value.ToString("O"))}");
            }
            if (search.IsActive.HasValue)
            {
                // Booleans print as True or False, and these numeric and boolean values need no
                // encoding.
                parts.Add($"isActive={search.IsActive.Value}");
            }
            if (search.AgencyId.HasValue)
            {
                parts.Add($"agencyId={search.AgencyId.Value}");
            }
            if (!string.IsNullOrWhiteSpace(search.TargetRoleId))
            {
                parts.Add($"targetRoleId={WebUtility.UrlEncode(search.TargetRoleId)}");
            }

            // For example, SearchTerm "a b" with IsActive true gives
            // "?searchTerm=a+b&isActive=True".
            return parts.Count == 0 ? string.Empty : "?" + string.Join("&", parts);
        }
    }
}
