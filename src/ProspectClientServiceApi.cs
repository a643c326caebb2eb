/*
 * Calls the prospect client endpoints under api/prospectclient over one injected HttpClient whose
 * base address resolves the relative paths. Creation posts JSON and reads back an integer. The
 * paged listing and the Excel export build the same query string from a
 * ProspectClientSearchRequest, so a filter added to one must be added to the other for exports to
 * match the list. Reads use GetFromJsonAsync or GetStringAsync and creation calls
 * EnsureSuccessStatusCode, so non-success statuses surface as HttpRequestException rather than a
 * custom exception.
 */
using System.Net;
using System.Net.Http.Json;
using Microsoft.Extensions.Localization;
using RealEstate.Shared.APIRequestModels.ProspectClients;
using RealEstate.Shared.APIRequestModels.Property.Prospect;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.Property.Prospect;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices
{
    public class ProspectClientServiceApi : IProspectClientServiceApi
    {
        private HttpClient _httpClient;

        public ProspectClientServiceApi(HttpClient http)
        {
            this._httpClient = http;
        }

        public async Task<int> CreateProspectClientAsync(CreateProspectClientsRequest request)
        {
            var response = await _httpClient.PostAsJsonAsync("api/prospectclient", request);
            // Throws HttpRequestException for a non-success status before the body is read, so an
            // error payload is never parsed as an int.
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<int>();
        }

        /// <summary>
        /// search must not be null, since its properties are read before the request; skip and take
        /// go straight into the path.
        /// </summary>
        public async Task<ListPagedResponse<ProspectClientListResponse>> GetAllProspectClientsByCurrentUserAsync
            (int skip, int take, ProspectClientSearchRequest search)
        {
            var queryParams = new List<string>();

            // Each filter is sent only when set; ids are converted to strings and URL-encoded, and
            // text filters are encoded so spaces or '&' stay inside one value.
            if (search.ProspectClientId is not null)
                queryParams.Add($"prospectClientId={WebUtility.UrlEncode(search.ProspectClientId.ToString())}");

            if (search.ContractPropertyNumber is not null)
                queryParams.Add($"contractPropertyNumber={WebUtility.UrlEncode(search.ContractPropertyNumber)}");

            if (search.BusinessTypeId is not null)
                queryParams.Add($"businessTypeId={WebUtility.UrlEncode(search.BusinessTypeId.ToString())}");

            if (search.ProspectStatusTypeId is not null)
                queryParams.Add($"prospectStatusTypeId={WebUtility.UrlEncode(search.ProspectStatusTypeId.ToString())}");

            if (search.LeadSourceTypeId is not null)
                queryParams.Add($"leadSourceTypeId={WebUtility.UrlEncode(search.LeadSourceTypeId.ToString())}");

            // The custom format "yyyy/MM/dd" treats '/' as the current culture's date separator
            // rather than a fixed slash, and the result is not URL-encoded.
            if (search.CreateStartDate is not null)
                queryParams.Add($"createstartdate={search.CreateStartDate.Value:yyyy/MM/dd}");

            if (search.CreateEndDate is not null)
                queryParams.Add($"createenddate={search.CreateEndDate.Value:yyyy/MM/dd}");

            if (search.UserId is not null)
                queryParams.Add($"userId={WebUtility.UrlEncode(search.UserId)}");

            // SearchTerm is skipped when empty as well as when null, while ContractPropertyNumber
            // and UserId are sent even when empty.
            if (!string.IsNullOrEmpty(search.SearchTerm))
                queryParams.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");

            if (search.AgencyId is not null)
                queryParams.Add($"agencyId={WebUtility.UrlEncode(search.AgencyId.ToString())}");

            // Booleans are written as lowercase "true"/"false" by hand, since bool.ToString would
            // give "True"/"False".
            if (search.EnviadaKanban is not null)
                queryParams.Add($"enviadaKanban={(search.EnviadaKanban.Value ? "true" : "false")}");

            if (search.Descartada is not null)
                queryParams.Add($"descartada={(search.Descartada.Value ? "true" : "false")}");

            if (search.Cerrada is not null)
                queryParams.Add($"cerrada={(search.Cerrada.Value ? "true" : "false")}");

            // ShowAllKanban is a plain bool, so the parameter appears only when true and nothing
            // is sent when false.
            if (search.ShowAllKanban)
                queryParams.Add($"showAllKanban=true");

            var query = string.Join("&", queryParams);

            // With no filters the URL ends in a bare '?', e.g. skip 0 and take 10 give
            // "api/prospectclient/GetAllProspectClientsByCurrentUser/0/10?".
            var url = $"api/prospectclient/GetAllProspectClientsByCurrentUser/{skip}/{take}?{query}";

            return await _httpClient.GetFromJsonAsync<ListPagedResponse<ProspectClientListResponse>>(url);
        }

        /// <summary>
        /// Builds the same query as the paged listing but puts no skip or take in the path.
        /// </summary>
        public async Task<string> ExportToExcel(ProspectClientSearchRequest search)
        {
            var queryParams = new List<string>();

            if (search.ProspectClientId is not null)
                queryParams.Add($"prospectClientId={WebUtility.UrlEncode(search.ProspectClientId.ToString())}");

            if (search.ContractPropertyNumber is not null)
                queryParams.Add($"contractPropertyNumber={WebUtility.UrlEncode(search.ContractPropertyNumber)}");

            if (search.BusinessTypeId is not null)
                queryParams.Add($"businessTypeId={WebUtility.UrlEncode(search.BusinessTypeId.ToString())}");

            if (search.ProspectStatusTypeId is not null)
                queryParams.Add($"prospectStatusTypeId={WebUtility.UrlEncode(search.ProspectStatusTypeId.ToString())}");

            if (search.LeadSourceTypeId is not null)
                queryParams.Add($"leadSourceTypeId={WebUtility.UrlEncode(search.LeadSourceTypeId.ToString())}");

            if (search.CreateStartDate is not null)
                queryParams.Add($"createstartdate={search.CreateStartDate.Value:yyyy/MM/dd}");

            if (search.CreateEndDate is not null)
                queryParams.Add($"createenddate={search.CreateEndDate.Value:yyyy/MM/dd}");

            if (search.UserId is not null)
                queryParams.Add($"userId={WebUtility.UrlEncode(search.UserId)}");

            if (!string.IsNullOrEmpty(search.SearchTerm))
                queryParams.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");

            if (search.AgencyId is not null)
                queryParams.Add($"agencyId={WebUtility.UrlEncode(search.AgencyId.ToString())}");

            if (search.EnviadaKanban is not null)
                queryParams.Add($"enviadaKanban={(search.EnviadaKanban.Value ? "true" : "false")}");

            if (search.Descartada is not null)
                queryParams.Add($"descartada={(search.Descartada.Value ? "true" : "false")}");

            if (search.Cerrada is not null)
                queryParams.Add($"cerrada={(search.Cerrada.Value ? "true" : "false")}");

            if (search.ShowAllKanban)
                queryParams.Add($"showAllKanban=true");

            var query = string.Join("&", queryParams);

            var url = $"api/prospectclient/ExportToExcel?{query}";
            // Returns the response body as a raw string without parsing; GetStringAsync throws
            // HttpRequestException on a non-success status.
            return await _httpClient.GetStringAsync(url);
        }

        public async Task<int?> GetContractClientIdByProspectClientIdAsync(int prospectClientId)
        {
            var url = $"api/prospectclient/GetContractClientIdByProspectClientId/{prospectClientId}";
            // Deserializes as int?, so a JSON null body gives null instead of throwing.
            return await this._httpClient.GetFromJsonAsync<int?>(url);
        }

        public async Task<List<ProspectClientListResponse>> GetUncontactedProspectClientsAsync()
        {
            var url = $"api/prospectclient/GetUncontactedProspectClients";
            return await _httpClient.GetFromJsonAsync<List<ProspectClientListResponse>>(url);
        }
    }
}
