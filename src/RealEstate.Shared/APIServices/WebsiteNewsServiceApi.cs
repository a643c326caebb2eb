/*
 * Typed HTTP client for the website news endpoints: paged listing, fetching by id, create, update
 * and delete over the injected HttpClient. The list call builds its query string only from the
 * search fields that are set. The other calls use EnsureSuccessStatusCode, so any non-success
 * status surfaces as an HttpRequestException rather than a default result.
 */
using RealEstate.Shared.APIRequestModels.WebsiteNews;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.WebsiteNews;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class WebsiteNewsServiceApi(HttpClient http) : IWebsiteNewsServiceApi
    {
        /// <summary>
        /// skip and take go into the route path, while each optional filter is added to the query
        /// only when it is present.
        /// </summary>
        public async Task<ListPagedResponse<WebsiteNewsListResponse>> GetAllWebsiteNewsAsync(int skip, int take, WebsiteNewsSearchRequest search)
        {
            var query = new List<string>();

            // WebUtility.UrlEncode turns spaces into "+", so a search term of "sea view" is sent
            // as searchTerm=sea+view.
            if (!string.IsNullOrEmpty(search.SearchTerm))
                query.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");

            if (search.Visible.HasValue)
                query.Add($"visible={search.Visible.Value.ToString().ToLower()}");

            if (!string.IsNullOrEmpty(search.OrderBy))
                query.Add($"orderBy={WebUtility.UrlEncode(search.OrderBy)}");

            if (!string.IsNullOrEmpty(search.Order))
                query.Add($"order={WebUtility.UrlEncode(search.Order)}");

            // With no filters set, the string is empty and the URL ends in a bare "?". With a term
            // "a" and Visible false, the URL ends in "?searchTerm=a&visible=false".
            var queryString = string.Join("&", query);

            string url = $"api/websitenews/GetAllWebsiteNews/{skip}/{take}?{queryString}";

            // GetFromJsonAsync throws on a non-success status and returns null for a JSON null
            // body.
            return await http.GetFromJsonAsync<ListPagedResponse<WebsiteNewsListResponse>>(url);
        }

        public async Task<WebsiteNewsEditResponse> GetWebsiteNewsByIdAsync(int id)
        {
            var response = await http.GetAsync($"api/websitenews/GetWebsiteNewsById/{id}");
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadFromJsonAsync<WebsiteNewsEditResponse>();
        }

        public async Task<int> CreateWebsiteNewsAsync(CreateWebsiteNewsRequest request)
        {
            var response = await http.PostAsJsonAsync("api/websitenews", request);
            response.EnsureSuccessStatusCode();

            // The success body is read as a single JSON integer.
            return await response.Content.ReadFromJsonAsync<int>();
        }

        public async Task UpdateWebsiteNewsAsync(int id, UpdateWebsiteNewsRequest request)
        {
            var response = await http.PutAsJsonAsync($"api/websitenews/UpdateWebsiteNews/{id}", request);
            response.EnsureSuccessStatusCode();
        }

        public async Task DeleteWebsiteNewsAsync(int id)
        {
            var response = await http.DeleteAsync($"api/websitenews/DeleteWebsiteNews/{id}");
            response.EnsureSuccessStatusCode();
        }
    }
}
