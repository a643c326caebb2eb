/*
 * Fetches one page of notifications from the hub endpoint. Skip and take go in the path, and the
 * optional filters go in the query string.
 */
using System.Net;
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.NotificationHub;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.NotificationHub;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices
{
    public class NotificationHubServiceApi : INotificationHubServiceApi
    {
        private readonly HttpClient _http;

        public NotificationHubServiceApi(HttpClient http)
        {
            _http = http;
        }

        public async Task<ListPagedResponse<NotificationHubResponse>?> GetAllNotificationsAsync(
            int skip,
            int take,
            NotificationHubSearchRequest search)
        {
            var queryParams = new List<string>();

            // search must be non-null, because its fields are read directly.
            if (!string.IsNullOrEmpty(search.SearchTerm))
            {
                queryParams.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");
            }
            if (search.SentDate.HasValue)
            {
                // Lowercase "o" is the same round-trip date format, URL-encoded for its colons and
                // any offset sign.
                queryParams.Add($"sentDate={WebUtility.UrlEncode(search.SentDate.Value.ToString("o"))}");
            }
            if (search.Sent.HasValue)
            {
                // ToString on the nullable prints True or False, because HasValue was checked.
                queryParams.Add($"sent={search.Sent.ToString()}");
            }

            var queryString = string.Join("&", queryParams);
            // With no filters the URL ends in a bare "?", for example
            // api/NotificationHub/GetAllNotifications/0/20?.
            var url = $"api/NotificationHub/GetAllNotifications/{skip}/{take}?{queryString}";

            // A non-success status throws HttpRequestException, and null comes back only for a
            // JSON null body.
            return await _http.GetFromJsonAsync<ListPagedResponse<NotificationHubResponse>>(url);
        }
    }
}
