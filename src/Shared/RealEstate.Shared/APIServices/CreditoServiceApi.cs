/*
 * Wraps the backend's credito HTTP endpoints in typed async methods for searching, reporting,
 * editing, workflow steps, messages and reference data. Each method sends one request through the
 * injected HttpClient and, on a success status, deserializes the JSON body into a response model.
 * Methods that return lists give back an empty list when the body deserializes to null. Most
 * failures become a plain Exception carrying the status code, but a few use
 * EnsureSuccessStatusCode, rely on GetFromJsonAsync to throw, or do not inspect the status. The
 * HttpClient is the only shared state, so the calls are independent and can be made in any order.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.Credito;
using RealEstate.Shared.APIResponseModels.Agent;
using RealEstate.Shared.APIResponseModels.Credito;
using RealEstate.Shared.APIResponseModels.ReferenceData;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices
{
    public class CreditoServiceApi : ICreditoServiceApi
    {
        /// <summary>
        /// The relative "api/Credito/..." paths used below are resolved against this client's
        /// BaseAddress, so it must be set by whoever creates the client.
        /// </summary>
        private readonly HttpClient _http;

        /// <summary>
        /// The client is supplied from outside and is never disposed here, so its lifetime belongs
        /// to the caller.
        /// </summary>
        public CreditoServiceApi(HttpClient http)
        {
            _http = http;
        }

        /// <summary>
        /// Filters travel in a POST body rather than a query string. A success whose body is JSON
        /// null yields an empty list, so callers can enumerate the result without a null check.
        /// </summary>
        public async Task<List<CreditoListResponse>> SearchAsync(CreditoSearchRequest request)
        {
            var url = "api/Credito/Search";

            var response = await _http.PostAsJsonAsync(url, request);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CreditoListResponse>>()
                       ?? new List<CreditoListResponse>();
            }

            throw new Exception($"Error searching creditos: {response.StatusCode}");
        }

        /// <summary>
        /// This takes the same request type as SearchAsync, so a paged list can pair one page of
        /// rows with the overall count. Reading an int throws if the body is not a JSON number.
        /// </summary>
        public async Task<int> GetTotalCountAsync(CreditoSearchRequest request)
        {
            var url = "api/Credito/GetTotalCount";

            var response = await _http.PostAsJsonAsync(url, request);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<int>();
            }

            throw new Exception($"Error getting credito total count: {response.StatusCode}");
        }

        public async Task<List<CreditoReportRowResponse>> GetReportAsync(CreditoSearchRequest request)
        {
            var response = await _http.PostAsJsonAsync("api/Credito/Report", request);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CreditoReportRowResponse>>()
                       ?? new List<CreditoReportRowResponse>();
            }

            throw new Exception($"Error getting credito report: {response.StatusCode}");
        }

        /// <summary>
        /// The body is returned as raw bytes with no deserialization, so the file content is
        /// whatever the server sends. An empty body gives an empty array, not null.
        /// </summary>
        public async Task<byte[]?> GetReportExportAsync(CreditoSearchRequest request)
        {
            var response = await _http.PostAsJsonAsync("api/Credito/Report/Export", request);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsByteArrayAsync();
            }

            throw new Exception($"Error exporting credito report: {response.StatusCode}");
        }

        /// <summary>
        /// A missing record, such as a 404, throws instead of returning null. Null comes back only
        /// when a success body is JSON null.
        /// </summary>
        public async Task<CreditoViewResponse?> GetByIdAsync(int id)
        {
            var url = $"api/Credito/{id}";

            var response = await _http.GetAsync(url);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreditoViewResponse>();
            }

            throw new Exception($"Error getting credito: {response.StatusCode}");
        }

        public async Task<CreditoEditResponse?> GetForEditByIdAsync(int id)
        {
            var url = $"api/Credito/Edit/{id}";

            var response = await _http.GetAsync(url);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreditoEditResponse>();
            }

            throw new Exception($"Error getting credito for edit: {response.StatusCode}");
        }

        /// <summary>
        /// Creation POSTs to the collection URL and returns the stored record as the server sends
        /// it back.
        /// </summary>
        public async Task<CreditoViewResponse?> CreateAsync(CreateCreditoRequest request)
        {
            var url = "api/Credito";

            var response = await _http.PostAsJsonAsync(url, request);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreditoViewResponse>();
            }

            throw new Exception($"Error creating credito: {response.StatusCode}");
        }

        public async Task<CreditoViewResponse?> ImportAsync(ImportCreditoRequest request)
        {
            var url = "api/Credito/Import";

            var response = await _http.PostAsJsonAsync(url, request);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreditoViewResponse>();
            }

            // Unlike the other methods, a failed import surfaces the server's response text as the
            // exception message, so validation messages can reach the user.
            var errorMessage = await response.Content.ReadAsStringAsync();
            // This falls back to the status-code message when the server sends an empty or
            // whitespace body. Without it, the exception would have a blank message.
            if (string.IsNullOrWhiteSpace(errorMessage))
            {
                errorMessage = $"Error importing credito: {response.StatusCode}";
            }

            throw new Exception(errorMessage);
        }

        /// <summary>
        /// This sends a PUT to the same URL that GetByIdAsync reads, and returns the updated view.
        /// </summary>
        public async Task<CreditoViewResponse?> UpdateAsync(int id, UpdateCreditoRequest request)
        {
            var url = $"api/Credito/{id}";

            var response = await _http.PutAsJsonAsync(url, request);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreditoViewResponse>();
            }

            throw new Exception($"Error updating credito: {response.StatusCode}");
        }

        /// <summary>
        /// On success the body is not read. Any non-success status throws.
        /// </summary>
        public async Task DeleteAsync(int id)
        {
            var url = $"api/Credito/{id}";

            var response = await _http.DeleteAsync(url);
            if (response.IsSuccessStatusCode)
            {
                return;
            }

            throw new Exception($"Error deleting credito: {response.StatusCode}");
        }

        public async Task<bool> ToggleFollowAsync(int id)
        {
            var url = $"api/Credito/{id}/ToggleFollow";

            // The PUT carries no content. EnsureSuccessStatusCode throws HttpRequestException
            // rather than the plain Exception used elsewhere, so callers catching failures must
            // handle both types.
            var response = await _http.PutAsync(url, null);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<bool>();
        }

        public async Task<CreditoViewResponse?> AdvanceWorkflowAsync(CreditoWorkflowAdvanceRequest request)
        {
            var url = "api/Credito/AdvanceWorkflow";

            var response = await _http.PostAsJsonAsync(url, request);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreditoViewResponse>();
            }

            throw new Exception($"Error advancing credito workflow: {response.StatusCode}");
        }

        public async Task UpdateWorkflowStagePlannedDateAsync(UpdateWorkflowStageDateRequest request)
        {
            var url = "api/Credito/WorkflowStage/PlannedDate";
            var response = await _http.PutAsJsonAsync(url, request);
            // Nothing is returned or read on success; only the status is checked.
            response.EnsureSuccessStatusCode();
        }

        public async Task<CreditoMessageResponse?> AddMessageAsync(CreditoMessageRequest request)
        {
            var url = "api/Credito/Messages";
            var response = await _http.PostAsJsonAsync(url, request);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CreditoMessageResponse>();
            }

            throw new Exception($"Error adding credito message: {response.StatusCode}");
        }

        /// <summary>
        /// Paging is passed in the query string. With the defaults, the first call covers items
        /// 0–19, and the next page is skip=20, take=20.
        /// </summary>
        public async Task<List<CreditoMessageResponse>> GetMessagesAsync(int id, int skip = 0, int take = 20)
        {
            var url = $"api/Credito/{id}/Messages?skip={skip}&take={take}";
            var response = await _http.GetAsync(url);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<CreditoMessageResponse>>()
                       ?? new List<CreditoMessageResponse>();
            }

            throw new Exception($"Error getting credito messages: {response.StatusCode}");
        }

        /// <summary>
        /// This endpoint and StatusTypes supply reference lists, such as those for dropdowns. They
        /// follow the same success, null and throw pattern as SearchAsync.
        /// </summary>
        public async Task<List<RefCreditoProductTypeResponse>> GetProductTypesAsync()
        {
            var url = "api/Credito/ProductTypes";
            var response = await _http.GetAsync(url);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<RefCreditoProductTypeResponse>>() ?? new List<RefCreditoProductTypeResponse>();
            }

            throw new Exception($"Error getting credito product types: {response.StatusCode}");
        }

        public async Task<List<RefStatusResponse>> GetStatusTypesAsync()
        {
            var url = "api/Credito/StatusTypes";
            var response = await _http.GetAsync(url);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<List<RefStatusResponse>>() ?? new List<RefStatusResponse>();
            }

            throw new Exception($"Error getting credito status types: {response.StatusCode}");
        }

        public async Task<List<AgentListResponse>> GetCreditIntermediariesAsync()
        {
            // GetFromJsonAsync throws HttpRequestException by itself on a non-success status, so
            // no explicit check is written here. A JSON null body still becomes an empty list.
            return await _http.GetFromJsonAsync<List<AgentListResponse>>("api/Credito/CreditIntermediaries") ?? new List<AgentListResponse>();
        }

        public async Task<List<AgentListResponse>> GetConsultantsAsync()
        {
            return await _http.GetFromJsonAsync<List<AgentListResponse>>("api/Credito/Consultants") ?? new List<AgentListResponse>();
        }

        public async Task<List<CreditoMessageAlertResponse>> GetMessageAlertsAsync()
        {
            return await _http.GetFromJsonAsync<List<CreditoMessageAlertResponse>>("api/Credito/MessageAlerts") ?? new List<CreditoMessageAlertResponse>();
        }

        public async Task MarkMessagesReadAsync(int creditoProcessId)
        {
            // The response status is not examined, so a non-success reply from the server does not
            // raise here. Only an exception from sending the request itself reaches the caller.
            await _http.PostAsync($"api/Credito/MarkMessagesRead/{creditoProcessId}", null);
        }
    }
}
