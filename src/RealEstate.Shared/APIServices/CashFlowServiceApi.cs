/*
 * Client for a cash-flow backend: each method builds a relative "api/CashFlow/..." path, sends one
 * request over the injected HttpClient and maps the reply. Agency and agent entries are created,
 * read by transaction and searched by optional filters, and manual entries can be listed by month,
 * created from an invoice and deleted. Every method checks the status itself and throws a plain
 * Exception carrying only the status code on failure; on success a null body gives an empty list
 * for list calls and null for create calls. With no leading slash, paths resolve relative to the
 * client's BaseAddress path.
 */
using RealEstate.Shared.APIRequestModels.Cashflow;
using RealEstate.Shared.APIResponseModels.CashFlow;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class CashFlowServiceApi : ICashFlowServiceApi
    {
        private HttpClient _http;

        public CashFlowServiceApi(HttpClient http)
        {
            _http = http;
        }

        /// <summary>
        /// Posts the request as JSON and reads the reply back as the same request type, not a
        /// separate response model.
        /// </summary>
        public async Task<CreateCashflowAgencyRequest?> CreateCashFlowAgencyAsync(CreateCashflowAgencyRequest request)
        {
            const string url = "api/CashFlow/CreateCashFlowAgency";
            HttpResponseMessage response = await _http.PostAsJsonAsync(url, request);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreateCashflowAgencyRequest>();
            }

            throw new Exception($"Error creating cash flow agency: {response.StatusCode}");
        }

        public async Task<List<CashFlowAgencyResponse>> GetCashFlowAgencyByTransactionIdAsync(int transactionId)
        {
            // The transaction id goes in as a path segment, while the monthly and year lookups use
            // query parameters.
            var url = $"api/CashFlow/GetCashFlowAgencyByTransactionIdAsync/{transactionId}";

            var response = await _http.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CashFlowAgencyResponse>>() ?? new List<CashFlowAgencyResponse>();
            }

            throw new Exception($"Error cashflow: {response.StatusCode}");
        }

        /// <summary>
        /// Sends only the value-date bounds, each only when set; with neither, the URL ends in a
        /// bare "?".
        /// </summary>
        public async Task<List<CashFlowAgencyResponse>> GetCashFlowByAgencyIdsAsync(CashflowSearchRequest search)
        {
            var queryParams = new List<string>();

            if (search.ValueDateStart.HasValue)
                queryParams.Add($"valuedatestart={search.ValueDateStart.Value:yyyy/MM/dd}");

            if (search.ValueDateEnd.HasValue)
                queryParams.Add($"valuedateend={search.ValueDateEnd.Value:yyyy/MM/dd}");

            var queryString = string.Join("&", queryParams);
            var url = $"api/CashFlow/GetCashFlowByAgencyIds?{queryString}";

            var response = await _http.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CashFlowAgencyResponse>>() ?? new List<CashFlowAgencyResponse>();
            }

            throw new Exception($"Error fetching cash flow: {response.StatusCode}");
        }

        /// <summary>
        /// The agency id is always sent. Month sits inside the year check, so it travels only with
        /// a year: Year and Month both set send both, while Month alone is dropped and agencyId=7
        /// goes out by itself.
        /// </summary>
        public async Task<List<CashFlowRoyaltiesResponse>> GetCashFlowRoyaltiesByAgencyIdAsync(int agencyId, CashflowSearchRequest search)
        {
            var queryParams = new List<string>
            {
                $"agencyId={agencyId}",
            };

            if (search.Year.HasValue)
            {
                // Interpolating the nullable writes its underlying number.
                queryParams.Add($"year={search.Year}");

                if (search.Month.HasValue)
                {
                    queryParams.Add($"month={search.Month}");
                }
            }

            var queryString = string.Join("&", queryParams);
            var url = $"api/CashFlow/GetCashFlowRoyaltiesByAgencyId?{queryString}";

            var response = await _http.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CashFlowRoyaltiesResponse>>() ?? new List<CashFlowRoyaltiesResponse>();
            }

            throw new Exception($"Error fetching cash flow: {response.StatusCode}");
        }

        /// <summary>
        /// Returns the years the server lists for the agency, or an empty list when the body is
        /// null.
        /// </summary>
        public async Task<List<int>> GetAvailableYearsByAgencyIdAsync(int agencyId)
        {
            var url = $"api/CashFlow/GetAvailableYearsByAgencyId?agencyId={agencyId}";
            var response = await _http.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<int>>() ?? new List<int>();
            }

            throw new Exception($"Error fetching available years: {response.StatusCode}");
        }

        /// <summary>
        /// Both values are plain integers sent in the query with no range check here.
        /// </summary>
        public async Task<List<int>> GetAvailableMonthsByAgencyIdAndYearAsync(int agencyId, int year)
        {
            var url = $"api/CashFlow/GetAvailableMonthsByAgencyIdAndYear?agencyId={agencyId}&year={year}";
            var response = await _http.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<int>>() ?? new List<int>();
            }

            throw new Exception($"Error fetching available months: {response.StatusCode}");
        }

        /// <summary>
        /// Mirrors CreateCashFlowAgencyAsync for agent entries, posting to the agent endpoint and
        /// reading the request type back.
        /// </summary>
        public async Task<CreateCashflowAgentRequest?> CreateCashFlowAgentAsync(CreateCashflowAgentRequest request)
        {
            const string url = "api/CashFlow/CreateCashFlowAgent";
            HttpResponseMessage response = await _http.PostAsJsonAsync(url, request);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreateCashflowAgentRequest>();
            }

            throw new Exception($"Error creating cash flow agent: {response.StatusCode}");
        }

        public async Task<List<CashFlowAgentResponse>> GetCashFlowAgentByTransactionIdAsync(int transactionId)
        {
            var url = $"api/CashFlow/GetCashFlowAgentByTransactionIdAsync/{transactionId}";

            var response = await _http.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CashFlowAgentResponse>>() ?? new List<CashFlowAgentResponse>();
            }

            throw new Exception($"Error cashflow: {response.StatusCode}");
        }

        /// <summary>
        /// Builds the query from whichever of the five filters are set; blank strings and missing
        /// dates are skipped, so an empty search sends no parameters at all.
        /// </summary>
        public async Task<List<CashFlowAgentResponse>> GetAllCashFlowAgentsAsync(CashflowSearchRequest search)
        {
            var queryParams = new List<string>();

            if (!string.IsNullOrWhiteSpace(search.UserId))
                queryParams.Add($"userId={search.UserId}");

            if (!string.IsNullOrWhiteSpace(search.ContractPropertyNumber))
                queryParams.Add($"contractPropertyNumber={search.ContractPropertyNumber}");

            if (!string.IsNullOrWhiteSpace(search.ExternalPropertyReference))
                queryParams.Add($"externalPropertyReference={search.ExternalPropertyReference}");

            if (search.ValueDateStart.HasValue)
                queryParams.Add($"valuedatestart={search.ValueDateStart.Value:yyyy/MM/dd}");

            if (search.ValueDateEnd.HasValue)
                queryParams.Add($"valuedateend={search.ValueDateEnd.Value:yyyy/MM/dd}");

            var queryString = string.Join("&", queryParams);
            var url = $"api/CashFlow/GetAllCashFlowAgents?{queryString}";

            var response = await _http.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CashFlowAgentResponse>>() ?? new List<CashFlowAgentResponse>();
            }

            throw new Exception($"Error fetching cash flow: {response.StatusCode}");
        }

        /// <summary>
        /// Takes no filters; the type list comes from a fixed path.
        /// </summary>
        public async Task<List<CashFlowTypeResponse>> GetCashFlowTypesAsync()
        {
            var response = await _http.GetAsync("api/CashFlow/GetCashFlowTypes");

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CashFlowTypeResponse>>() ?? new List<CashFlowTypeResponse>();
            }

            throw new Exception($"Error fetching cash flow types: {response.StatusCode}");
        }

        /// <summary>
        /// Year and month are passed through unchecked, so a month of 13 reaches the server as is.
        /// </summary>
        public async Task<List<CashFlowAgencyResponse>> GetManualCashFlowAgenciesByMonthAsync(int agencyId, int year, int month)
        {
            var url = $"api/CashFlow/GetManualCashFlowAgenciesByMonth?agencyId={agencyId}&year={year}&month={month}";
            var response = await _http.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CashFlowAgencyResponse>>() ?? new List<CashFlowAgencyResponse>();
            }

            throw new Exception($"Error fetching manual agency cash flows: {response.StatusCode}");
        }

        public async Task<List<CashFlowAgentResponse>> GetManualCashFlowAgentsByAgencyAndMonthAsync(int agencyId, int year, int month)
        {
            var url = $"api/CashFlow/GetManualCashFlowAgentsByAgencyAndMonth?agencyId={agencyId}&year={year}&month={month}";
            var response = await _http.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CashFlowAgentResponse>>() ?? new List<CashFlowAgentResponse>();
            }

            throw new Exception($"Error fetching manual agent cash flows: {response.StatusCode}");
        }

        /// <summary>
        /// Same body and return shape as CreateCashFlowAgencyAsync, posted to the
        /// manual-from-invoice endpoint.
        /// </summary>
        public async Task<CreateCashflowAgencyRequest?> CreateManualCashFlowAgencyFromInvoiceAsync(CreateCashflowAgencyRequest request)
        {
            var response = await _http.PostAsJsonAsync("api/CashFlow/CreateManualCashFlowAgencyFromInvoice", request);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreateCashflowAgencyRequest>();
            }

            throw new Exception($"Error creating manual agency cash flow: {response.StatusCode}");
        }

        /// <summary>
        /// The agent entry travels in the body while the agency id goes in the query string, so one
        /// call carries both.
        /// </summary>
        public async Task<CreateCashflowAgentRequest?> CreateManualCashFlowAgentFromInvoiceAsync(CreateCashflowAgentRequest request, int agencyId)
        {
            var response = await _http.PostAsJsonAsync($"api/CashFlow/CreateManualCashFlowAgentFromInvoice?agencyId={agencyId}", request);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreateCashflowAgentRequest>();
            }

            throw new Exception($"Error creating manual agent cash flow: {response.StatusCode}");
        }

        /// <summary>
        /// Deletes by id in the path and returns nothing on success; any non-success status,
        /// including not found, raises an Exception.
        /// </summary>
        public async Task DeleteManualCashFlowAgencyAsync(int id)
        {
            var response = await _http.DeleteAsync($"api/CashFlow/DeleteManualCashFlowAgency/{id}");

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Error deleting manual agency cash flow: {response.StatusCode}");
            }
        }

        /// <summary>
        /// Same as the agency delete, against the agent endpoint.
        /// </summary>
        public async Task DeleteManualCashFlowAgentAsync(int id)
        {
            var response = await _http.DeleteAsync($"api/CashFlow/DeleteManualCashFlowAgent/{id}");

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Error deleting manual agent cash flow: {response.StatusCode}");
            }
        }
    }
}
