/*
 * Wraps the server's property social embed endpoints in typed async calls over one injected
 * HttpClient, using relative paths under api/PropertySocialEmbed that resolve against that
 * client's base address. Listing goes through GetFromJsonAsync. Adding, deleting, refreshing and
 * browsing check the status themselves and turn a non-success reply into an
 * InvalidOperationException carrying the server's body text.
 */
using System.Net.Http.Json;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using RealEstate.Shared.APIRequestModels.Overview;
using RealEstate.Shared.APIResponseModels.Overview;
using RealEstate.Shared.APIServices.Interfaces;
using RealEstate.Shared.Models.ContractPropertyModel;

namespace RealEstate.Shared.APIServices
{
    public class PropertySocialEmbedServiceApi : IPropertySocialEmbedServiceApi
    {
        private HttpClient _httpClient;

        public PropertySocialEmbedServiceApi(HttpClient http)
        {
            _httpClient = http;
        }

        /// <summary>
        /// GetFromJsonAsync throws HttpRequestException on a non-success status rather than the
        /// InvalidOperationException the other methods raise, and a JSON null body yields null
        /// instead of a list.
        /// </summary>
        public async Task<List<PropertyOverviewSocialEmbedResponse>> ListByPropertyAsync(int propertyId)
        {
            return await this._httpClient
                .GetFromJsonAsync<List<PropertyOverviewSocialEmbedResponse>>($"api/PropertySocialEmbed/GetByProperty/{propertyId}");
        }

        public async Task<PropertyOverviewSocialEmbedResponse> AddAsync(AddPropertySocialEmbedRequest request)
        {
            var response = await this._httpClient
                .PostAsJsonAsync("api/PropertySocialEmbed/Add", request);

            if (!response.IsSuccessStatusCode)
            {
                var body = await response.Content.ReadAsStringAsync();

                // The body text becomes the exception message so the server's error text reaches
                // the caller; a 400 with an empty or whitespace-only body gives "Server returned
                // 400." instead.
                throw new InvalidOperationException(string.IsNullOrWhiteSpace(body) ? $"Server returned {(int)response.StatusCode}." : body);
            }

            return await response.Content.ReadFromJsonAsync<PropertyOverviewSocialEmbedResponse>();
        }

        public async Task DeleteAsync(int propertySocialEmbedId)
        {
            var response = await this._httpClient
                .DeleteAsync($"api/PropertySocialEmbed/Delete/{propertySocialEmbedId}");

            if (!response.IsSuccessStatusCode)
            {
                var body = await response.Content.ReadAsStringAsync();
                throw new InvalidOperationException(string.IsNullOrWhiteSpace(body)
                    ? $"Server returned {(int)response.StatusCode}."
                    : body);
            }
        }

        public async Task<List<PropertyOverviewSocialEmbedResponse>> RefreshByPropertyAsync(int propertyId)
        {
            // Sent as a POST with no content; on success the list is read back from the same
            // response, so no second GET is needed.
            var response = await this._httpClient
                .PostAsync($"api/PropertySocialEmbed/RefreshByProperty/{propertyId}", null);

            if (!response.IsSuccessStatusCode)
            {
                var body = await response.Content.ReadAsStringAsync();
                throw new InvalidOperationException(string.IsNullOrWhiteSpace(body)
                    ? $"Server returned {(int)response.StatusCode}."
                    : body);
            }

            return await response.Content.ReadFromJsonAsync<List<PropertyOverviewSocialEmbedResponse>>();
        }

        public async Task<List<PropertySocialEmbedBrowseItemResponse>> BrowseAsync(string platform)
        {
            // Uri.EscapeDataString throws on a null platform; it percent-encodes spaces and
            // reserved characters so the value stays one query parameter.
            var response = await this._httpClient
                .GetAsync($"api/PropertySocialEmbed/Browse?platform={Uri.EscapeDataString(platform)}");

            if (!response.IsSuccessStatusCode)
            {
                var body = await response.Content.ReadAsStringAsync();
                throw new InvalidOperationException(string.IsNullOrWhiteSpace(body)
                    ? $"Server returned {(int)response.StatusCode}."
                    : body);
            }

            return await response.Content.ReadFromJsonAsync<List<PropertySocialEmbedBrowseItemResponse>>();
        }
    }
}
