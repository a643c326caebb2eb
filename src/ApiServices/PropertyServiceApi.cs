/*
 * Wraps the property-related REST endpoints of a backend API as async client methods over one
 * HttpClient, covering properties, contracts, commission corrections, connectors, featured
 * properties and property visits. The constructor hands that same HttpClient to two nested
 * clients, exposed through Prospect and Contract, so all three objects send their relative paths
 * through one instance and its configuration. Each method builds a path, and sometimes a query
 * string, from its arguments, sends at most one request, and turns the response into a typed
 * result. Methods differ in how failures surface: some let GetFromJsonAsync or
 * EnsureSuccessStatusCode throw HttpRequestException, some throw Exception with their own message,
 * and some return null, an empty list, a default object or a flag instead.
 */
using RealEstate.Shared.APIRequestModels.Property;
using RealEstate.Shared.APIRequestModels.Property.Commission;
using RealEstate.Shared.APIRequestModels.Property.Prospect;
using RealEstate.Shared.APIRequestModels.Property.Scoring;
using RealEstate.Shared.APIRequestModels.PropertyVisit;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.Property;
using RealEstate.Shared.APIResponseModels.Property.Commission;
using RealEstate.Shared.APIResponseModels.Property.Contract;
using RealEstate.Shared.APIResponseModels.Property.Prospect;
using RealEstate.Shared.APIResponseModels.PropertyVisit;
using RealEstate.Shared.APIServices.Interfaces;
using RealEstate.Shared.Enums;
using System.Globalization;
using System.Net;
using System.Net.Http.Json;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Web;

namespace RealEstate.Shared.APIServices
{
    /// <summary>
    /// Callers must know which failure style each method uses, because the same kind of HTTP error
    /// can come back as an exception from one method and as null or an empty result from another.
    /// </summary>
    public class PropertyServiceApi : IPropertyServiceApi
    {
        /// <summary>
        /// Every path in this class and in the nested clients is relative, so this instance needs a
        /// BaseAddress; HttpClient rejects a relative URI without one. Default headers and handlers
        /// set on it apply to all requests made through Prospect and Contract as well.
        /// </summary>
        private HttpClient _httpClient = null!;

        /// <summary>
        /// No null check is made on the client; the nested clients are created here, once, so they
        /// live exactly as long as this object.
        /// </summary>
        public PropertyServiceApi(HttpClient http)
        {
            _httpClient = http;

            // Handing over the field rather than creating new clients keeps one connection pool
            // and one set of default headers for all prospect requests.
            Prospect = new ProspectServiceApi(_httpClient);
            Contract = new ContractServiceApi(_httpClient);
        }

        /// <summary>
        /// Get-only and assigned in the constructor, so it always points at the same
        /// ProspectServiceApi for this object's lifetime.
        /// </summary>
        public IPropertyServiceApi.IProspectServiceApi Prospect { get; }

        /// <summary>
        /// Get-only and assigned in the constructor, sharing the same HttpClient as Prospect and
        /// the outer class.
        /// </summary>
        public IPropertyServiceApi.IContractServiceApi Contract { get; }

        public async Task<IEnumerable<PropertyListResponse>> GetAllByContactIdAsync(int contactId)
        {
            var requestUri = $"api/Property/{contactId}";
            // GetFromJsonAsync throws HttpRequestException on any non-2xx status, and a body of
            // JSON null yields null rather than an empty sequence.
            return await _httpClient.GetFromJsonAsync<IEnumerable<PropertyListResponse>>(requestUri);
        }

        /// <summary>
        /// Gets the prospect property ID associated with a contract number.
        /// </summary>
        /// <param name="contractNumber">Contract number to search for.</param>
        /// <returns>The prospect property ID if found, otherwise null.</returns>
        public async Task<int?> GetProspectIdByContractNumberAsync(string contractNumber)
        {
            // Null, empty and whitespace-only numbers return null at once, without a request, so
            // the caller sees the same result as for an unknown contract.
            if (string.IsNullOrWhiteSpace(contractNumber))
            {
                return null;
            }

            // EscapeDataString percent-encodes reserved characters, so a number such as "A/12 B"
            // becomes "A%2F12%20B" and stays a single path segment instead of splitting the route.
            var encodedContractNumber = Uri.EscapeDataString(contractNumber);
            var requestUri = "api/Property/GetProspectIdByContractNumber/" + encodedContractNumber;
            var response = await _httpClient.GetAsync(requestUri);

            // A 404 is read as "no prospect for this contract" and mapped to null; this check has
            // to come before EnsureSuccessStatusCode, which would otherwise throw on it.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            // Any other non-2xx status, such as 400 or 500, throws HttpRequestException here.
            response.EnsureSuccessStatusCode();

            // Reading as int? means a JSON null body also comes back as null, matching the
            // not-found case above.
            return await response.Content.ReadFromJsonAsync<int?>();
        }

        public async Task<PropertyDetailViewResponse> GetPropertyDetailsByPropertyIdAsync(int id)
        {
            var requestUri = $"api/Property/GetPropertyDetailsByPropertyId/{id}";
            // Non-success statuses throw through GetFromJsonAsync; only a JSON null body is
            // replaced by an empty response object, so callers never get null from this method.
            return await _httpClient.GetFromJsonAsync<PropertyDetailViewResponse>(requestUri) ?? new PropertyDetailViewResponse();
        }

        public async Task<PropertyAdsEditResponse> GetPropertyAdEditByIdAsync(int prospectPropertyId)
        {
            var requestUri = $"api/Property/GetPropertyAdEditById/{prospectPropertyId}";
            // No fallback is applied, so a JSON null body returns null even though the return type
            // is not marked nullable.
            return await _httpClient.GetFromJsonAsync<PropertyAdsEditResponse>(requestUri);
        }

        public async Task UpdateExcludeFromLeaderboardAsync(int prospectPropertyId, bool excludeFromLeaderboard)
        {
            var requestUri = $"api/Property/UpdateContract/{prospectPropertyId}/ExcludeFromLeaderboard";

            // The request body is a bare JSON boolean, true or false, and PATCH sends only this
            // one flag.
            var response = await _httpClient.PatchAsJsonAsync(requestUri, excludeFromLeaderboard);
            response.EnsureSuccessStatusCode();
        }

        public async Task<ContractValidationResponse> UpdateContractAsync(int prospectPropertyId, UpdateContractRequest request)
        {
            // PUT replaces the contract data for the given prospect property with the serialized
            // request.
            var response = await _httpClient.PutAsJsonAsync($"api/Property/UpdateContract/{prospectPropertyId}", request);

            // Any 2xx status is treated as valid without reading the body, so the returned object
            // carries only IsValid = true.
            if (response.IsSuccessStatusCode)
            {
                return new ContractValidationResponse { IsValid = true };
            }

            // A 400 is expected to carry a ContractValidationResponse describing why the update
            // was refused; it is returned to the caller instead of thrown.
            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                 var validationJson = await response.Content.ReadAsStringAsync();
                 // JsonSerializer.Deserialize is case-sensitive by default, unlike the
                 // ReadFromJson helpers, so this option lets camelCase names such as "isValid" and
                 // "errorMessages" bind to IsValid and ErrorMessages.
                 var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                 
                 var validationResponse = JsonSerializer.Deserialize<ContractValidationResponse>(validationJson, options);
                 
                 // A body of JSON null deserializes to null; it is replaced by an invalid result
                 // with one generic message, so the caller always gets a non-null response on 400.
                 if (validationResponse == null)
                 {
                     validationResponse = new ContractValidationResponse { IsValid = false, ErrorMessages = new List<string> { "Unkown error." } };
                 }
                 return validationResponse;
            }
            else
            {
                // Statuses other than 2xx and 400, such as 404 or 500, throw, with the raw
                // response text appended to the message.
                var errorBody = await response.Content.ReadAsStringAsync();
                throw new Exception($"Error ao autlizar o contrato: {errorBody}");
            }
        }

        public async Task<CorrectContractConditionsResponse> CorrectContractConditionsAsync(int prospectPropertyId, CorrectContractConditionsRequest request)
        {
            // PATCH sends only the corrected conditions; the path identifies the prospect property
            // being changed.
            var response = await _httpClient.PatchAsJsonAsync($"api/Property/CorrectContractConditions/{prospectPropertyId}", request);

            // On success the server's response is deserialized and returned as is, which can be
            // null for a JSON null body.
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CorrectContractConditionsResponse>();
            }

            // Every non-success status, whether 400, 409 or 500, collapses to null, so callers
            // must null-check and cannot tell the causes apart.
            return null;
        }

        /// <summary>
        /// Gets the commission diagnosis for a prospect property, or null when the request fails.
        /// </summary>
        public async Task<CommissionDiagnosisResponse> GetCommissionDiagnosisAsync(int prospectPropertyId)
        {
            // GetAsync does not throw on error statuses, unlike GetFromJsonAsync, which is why
            // failures can be turned into null below instead of an exception.
            var response = await _httpClient.GetAsync($"api/Property/CommissionDiagnosis/{prospectPropertyId}");

            return response.IsSuccessStatusCode
                ? await response.Content.ReadFromJsonAsync<CommissionDiagnosisResponse>()
                : null;
        }

        /// <summary>
        /// Valida o lote via API e devolve preview.
        /// </summary>
        public async Task<CommissionCorrectionBatchPreviewResponse> PreviewCommissionCorrectionBatchAsync(
            int prospectPropertyId,
            CommissionCorrectionBatchRequest batch)
        {
            // The batch is posted for validation only; the preview endpoint is separate from the
            // apply endpoint used by ApplyCommissionCorrectionBatchAsync, which posts the same
            // batch type.
            var response = await _httpClient.PostAsJsonAsync($"api/Property/CommissionCorrectionPreview/{prospectPropertyId}", batch);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<CommissionCorrectionBatchPreviewResponse>();
            }

            // A 409 becomes a response with only ConcurrencyConflict set and every other member at
            // its default, letting the caller detect that the data changed since the batch was
            // built.
            if (response.StatusCode == HttpStatusCode.Conflict)
            {
                return new CommissionCorrectionBatchPreviewResponse { ConcurrencyConflict = true };
            }

            // Any other failure, such as 400 or 500, returns null, distinct from the conflict
            // object above.
            return null;
        }

        /// <summary>
        /// Aplica o lote confirmado.
        /// </summary>
        public async Task<CommissionCorrectionResultResponse> ApplyCommissionCorrectionBatchAsync(
            int prospectPropertyId,
            CommissionCorrectionBatchRequest batch)
        {
            // Posts the same batch shape as the preview call to the apply endpoint for this
            // prospect property.
            var response = await _httpClient.PostAsJsonAsync($"api/Property/CommissionCorrectionApply/{prospectPropertyId}", batch);

            if (response.IsSuccessStatusCode)
            {
                var result = await response.Content.ReadFromJsonAsync<CommissionCorrectionResultResponse>();
                // A JSON null body on success is turned into a failure with ErrorCode "Error", so
                // a null result is never returned from this method.
                return result ?? new CommissionCorrectionResultResponse { Success = false, ErrorCode = "Error" };
            }

            // On 409 the server's conflict body is read for a specific code; when that body is
            // JSON null, or its Code is null, the fallback code "Conflict" is used instead.
            if (response.StatusCode == HttpStatusCode.Conflict)
            {
                var body = await response.Content.ReadFromJsonAsync<CommissionConflictBody>();
                return new CommissionCorrectionResultResponse
                {
                    Success = false,
                    ErrorCode = body?.Code ?? "Conflict"
                };
            }

            // Every remaining failure status maps to the generic ErrorCode "Error", so callers see
            // one of three outcomes: the server's own result, a conflict code, or "Error".
            return new CommissionCorrectionResultResponse { Success = false, ErrorCode = "Error" };
        }

        public async Task CancelContractAsync(long prospectPropertyId, CancelContractRequest request)
        {
            // PUT with the cancellation details; the id is a long here although other contract
            // calls take int.
            var response = await _httpClient.PutAsJsonAsync($"api/Property/CancelContract/{prospectPropertyId}", request);

            if (!response.IsSuccessStatusCode)
            {
                //handle error
                var data = await response.Content.ReadFromJsonAsync<Dictionary<string, string>>();

                // The error body is read as a string-to-string map and its "Message" entry becomes
                // the exception text; a JSON null body gives a null message, and the key lookup is
                // case-sensitive.
                throw new Exception(data?["Message"]);
            }
        }

        public async Task ReactivateContractAsync(long prospectPropertyId)
        {
            // PUT with no content; the path alone identifies the contract to reactivate, and any
            // non-2xx status throws.
            var response = await _httpClient.PutAsync($"api/Property/ReactivateContract/{prospectPropertyId}", null);
            response.EnsureSuccessStatusCode();
        }

        public async Task AddContractAmendmentAsync(long prospectPropertyId, AddContractAmendmentRequest request)
        {
            // Posts the amendment for the given prospect property; failures are handled the same
            // way as in CancelContractAsync.
            var response = await _httpClient.PostAsJsonAsync($"api/Property/AddContractAmendment/{prospectPropertyId}", request);

            if (!response.IsSuccessStatusCode)
            {
                //handle error
                var data = await response.Content.ReadFromJsonAsync<Dictionary<string, string>>();

                // Uses the "Message" entry of the error body as the exception text, as the cancel
                // and copy calls do.
                throw new Exception(data?["Message"]);
            }
        }

        public async Task<ProspectEditResponse> GetProspectPropertyEditById(int prospectPropertyId)
        {
            var requestUri = $"api/Property/GetProspectPropertyEditById/{prospectPropertyId}";

            // Non-success throws through GetFromJsonAsync; a JSON null body returns null.
            return await _httpClient.GetFromJsonAsync<ProspectEditResponse>(requestUri);
        }

        public async Task<int> CopyPropertyAsync(int prospectPropertyId)
        {
            // POST with no content; the server creates the copy and answers with the new record's
            // id.
            var response = await _httpClient.PostAsync($"api/Property/CopyProperty/{prospectPropertyId}", null);

            if (!response.IsSuccessStatusCode)
            {
                //handle error
                var data = await response.Content.ReadFromJsonAsync<Dictionary<string, string>>();

                throw new Exception(data?["Message"]);
            }

            // The success body must be a JSON integer; an empty or non-numeric body makes
            // ReadFromJsonAsync throw.
            return await response.Content.ReadFromJsonAsync<int>();
        }

        
        /// <summary>
        /// Turns each filled filter in the search object into one query parameter; unset filters
        /// are left out entirely rather than sent empty.
        /// </summary>
        public async Task<ListPagedResponse<PropertyListResponse>> GetAllPropertiesByCurrentUserAsync(int skip, int take, PropertySearchRequest search)
        {
            // Collects "name=value" pairs that are joined with '&' below; for example OrderBy
            // "price", Order "desc" and SearchTerm "casa azul" give
            // "orderBy=price&order=desc&searchTerm=casa+azul", since WebUtility.UrlEncode writes
            // spaces as '+'.
            var queryParams = new List<string>();

            // The null check skips the parameter, so the server sees the filter as absent; a set
            // value is sent through its ToString form.
            if (search.HasContractPropertyNumber != null)
                queryParams.Add("hasContractPropertyNumber=" + WebUtility.UrlEncode(search.HasContractPropertyNumber.ToString()));

            if (!string.IsNullOrEmpty(search.OrderBy))
                queryParams.Add("orderBy=" + WebUtility.UrlEncode(search.OrderBy));

            if (!string.IsNullOrEmpty(search.Order))
                queryParams.Add("order=" + WebUtility.UrlEncode(search.Order));

            if (!string.IsNullOrEmpty(search.ContractPropertyNumber))
                queryParams.Add("contractPropertyNumber=" + WebUtility.UrlEncode(search.ContractPropertyNumber));

            if (search.ProspectPropertyId != null)
                queryParams.Add("prospectPropertyId=" + WebUtility.UrlEncode(search.ProspectPropertyId.ToString()));

            if (search.ContractStatusTypeId != null)
                queryParams.Add("contractStatusTypeId=" + WebUtility.UrlEncode(search.ContractStatusTypeId.ToString()));

            // Only true adds the parameter; false and null both leave it out, so this filter is
            // either on or absent.
            if (search.OnlyOnboardingWithDocument == true)
                queryParams.Add("onlyOnboardingWithDocument=true");

            if (search.ProspectStatusTypeId != null)
                queryParams.Add("prospectStatusTypeId=" + WebUtility.UrlEncode(search.ProspectStatusTypeId.ToString()));

            if (search.BusinessTypeId != null)
                queryParams.Add("businessTypeId=" + WebUtility.UrlEncode(search.BusinessTypeId.ToString()));

            if (search.AgencyId != null)
                queryParams.Add("agencyid=" + WebUtility.UrlEncode(search.AgencyId.ToString()));

            if (search.UserId != null)
                queryParams.Add("userid=" + WebUtility.UrlEncode(search.UserId));

            if (search.ContractActivationDateFilter != null)
                queryParams.Add("contractActivationDateFilter=" + WebUtility.UrlEncode(search.ContractActivationDateFilter.ToString()));

            // The date is written year, month, day with no time part and is not passed through
            // UrlEncode, unlike the other values.
            if (search.ValueContractActivationDateStart != null)
                queryParams.Add($"valuecontractactivationdatestart={search.ValueContractActivationDateStart.Value:yyyy/MM/dd}");

            if (search.ValueContractActivationDateEnd != null)
                queryParams.Add($"valuecontractactivationdateend={search.ValueContractActivationDateEnd.Value:yyyy/MM/dd}");

            if (!string.IsNullOrEmpty(search.SearchTerm))
                queryParams.Add("searchTerm=" + WebUtility.UrlEncode(search.SearchTerm));

            // Numeric ids are interpolated directly without encoding.
            if (search.DevelopmentId != null)
                queryParams.Add($"developmentId={search.DevelopmentId}");

            if (search.OnlyDevelopmentProperties == true)
                queryParams.Add("onlyDevelopmentProperties=true");

            if (search.DevelopmentFilterId != null)
                queryParams.Add($"developmentFilterId={search.DevelopmentFilterId}");

            // InvariantCulture keeps '.' as the decimal separator whatever the thread culture, so
            // 1500.75 is sent as "minPrice=1500.75".
            if (search.MinPrice.HasValue)
                queryParams.Add("minPrice=" + search.MinPrice.Value.ToString(CultureInfo.InvariantCulture));

            if (search.MaxPrice.HasValue)
                queryParams.Add("maxPrice=" + search.MaxPrice.Value.ToString(CultureInfo.InvariantCulture));

            // Adiciona valores repetidos para cada item dessa lista:
            if (search.ProspectStatusTypeIds != null && search.ProspectStatusTypeIds.Count > 0)
            {
                // Each id adds its own pair under the same key, so ids 1 and 3 give
                // "prospectStatusTypeIds=1&prospectStatusTypeIds=3", the repeated-key form used
                // for list parameters.
                foreach (var id in search.ProspectStatusTypeIds)
                    queryParams.Add("prospectStatusTypeIds=" + WebUtility.UrlEncode(id.ToString()));
            }


            // With no filters set this is an empty string, so the URI ends with a bare '?', which
            // leaves the request unchanged.
            var queryString = string.Join("&", queryParams);
            // Paging goes in the path, not the query: skip 20 and take 10 give
            // ".../GetAllPropertiesByCurrentUser/20/10?...".
            var requestUri = $"api/property/GetAllPropertiesByCurrentUser/{skip}/{take}?{queryString}";

            // Non-success statuses throw; a JSON null body is returned as null, since no fallback
            // is applied here.
            var result = await _httpClient.GetFromJsonAsync<ListPagedResponse<PropertyListResponse>>(requestUri);

            return result;
        }

        public async Task<List<DevelopmentCarteraOptionResponse>> GetDevelopmentsInCarteraAsync()
        {
            var result = await _httpClient.GetFromJsonAsync<List<DevelopmentCarteraOptionResponse>>("api/Property/GetDevelopmentsInCartera");
            // A JSON null body becomes an empty list, so callers can bind the result without a
            // null check.
            return result ?? new List<DevelopmentCarteraOptionResponse>();
        }

        public async Task<List<ContractPropertyNumberListForComboBoxResponse>> GetAllContractNumbersForComboBox()
        {
            var result = await _httpClient.GetFromJsonAsync<List<ContractPropertyNumberListForComboBoxResponse>>("api/Property/GetAllContractNumbersForComboBox");
            // Same empty-list fallback as the other combo-box lookups; error statuses still throw.
            return result ?? new List<ContractPropertyNumberListForComboBoxResponse>();
        }

        public async Task<List<ContractPropertyNumberListForComboBoxResponse>> GetAllContractNumbersForComboBoxMKcenter(string? userId = null)
        {
            var requestUri = "api/Property/GetAllContractNumbersForComboBoxMKcenter";
            // Null, empty or whitespace-only ids send the request without a query string;
            // otherwise the id is escaped, so "a b" is sent as "userId=a%20b".
            if (!string.IsNullOrWhiteSpace(userId))
            {
                requestUri += $"?userId={Uri.EscapeDataString(userId)}";
            }

            var result = await _httpClient.GetFromJsonAsync<List<ContractPropertyNumberListForComboBoxResponse>>(requestUri);
            return result ?? new List<ContractPropertyNumberListForComboBoxResponse>();
        }

        public async Task<List<ContractPropertyNumberListForComboBoxResponse>> GetAllContractNumbersByUserAsync(string userId)
        {
            // IsNullOrEmpty returns an empty list without a request for null or "", while a
            // whitespace-only id is still sent.
            if (string.IsNullOrEmpty(userId))
            {
                return new List<ContractPropertyNumberListForComboBoxResponse>();
            }
            
            // The id is appended to the path as given, without escaping.
            var requestUri = "api/Property/GetAllContractNumbersByUser/" + userId;
            var result = await _httpClient.GetFromJsonAsync<List<ContractPropertyNumberListForComboBoxResponse>>(requestUri);
            
            return result ?? new List<ContractPropertyNumberListForComboBoxResponse>();
        }

        public async Task<bool> PropertyExistsByPortalAdsIdAsync(int connectorId, long propertyPortalAdId)
        {
            var requestUri = $"api/Property/PropertyExistsByPortalAdsId/{connectorId}/{propertyPortalAdId}";

            // The body is a JSON boolean; an error status throws rather than returning false.
            return await _httpClient.GetFromJsonAsync<bool>(requestUri);
        }

        public async Task UpdatePropertyWithPortalAdsIdAsync(int portalAdsConnectorId, long propertyPortalAdId, int propertyId)
        {
            var requestUri = $"api/Property/UpdatePropertyWithPortalAdsId/{portalAdsConnectorId}/{propertyPortalAdId}/{propertyId}";

            // PUT with no content; all three ids travel in the path.
            var response = await _httpClient.PutAsync(requestUri, null);

            if (!response.IsSuccessStatusCode)
            {
                var errorMessage = await response.Content.ReadAsStringAsync();
                // The exception text carries both the status code and the raw response body.
                throw new Exception($"Error updating property. Status: {response.StatusCode}, Message: {errorMessage}");
            }
        }

        public async Task SaveContractIntervenientsAsync(
        int prospectPropertyId,
        List<long> contactIds)
        {
            // The caller's list is wrapped with the prospect property id into one request object;
            // the list is serialized as passed, so an empty list is sent as an empty array.
            var request = new ContractPropertyIntervenientRequest
            {
                ProspectPropertyId = prospectPropertyId,
                ContactIds = contactIds
            };

            var response = await _httpClient.PostAsJsonAsync("api/Property/SaveContractIntervenients", request);
            response.EnsureSuccessStatusCode();
        }

        public async Task<List<ContractPropertyIntervenientResponse>>
        GetContractIntervenientsAsync(int prospectPropertyId)
        {
            // An id of 0 returns an empty list without calling the server.
            if (prospectPropertyId == 0)
            {
                return new List<ContractPropertyIntervenientResponse>();
            }

            return await _httpClient.GetFromJsonAsync<List<ContractPropertyIntervenientResponse>>(
                $"api/Property/GetContractIntervenients/{prospectPropertyId}") ?? new List<ContractPropertyIntervenientResponse>();
        }

        public async Task<List<ContractPropertyIntervenientResponse>> GetContractsByIntervenientAsync(long contactId)
        {
            // A contact id of 0 short-circuits to an empty list, as in
            // GetContractIntervenientsAsync.
            if (contactId == 0)
            {
                return new List<ContractPropertyIntervenientResponse>();
            }

            return await _httpClient.GetFromJsonAsync<List<ContractPropertyIntervenientResponse>>(
                $"api/Property/GetContractsByIntervenient/{contactId}") ?? new List<ContractPropertyIntervenientResponse>();
        }

        public async Task UpdateSwitchedConnectors(int prospectPropertyId, List<PropertyConnectorResponse> propertyConnector)
        {
            // Every failure, including a non-2xx status, leaves this method as a plain Exception
            // carrying only the original message text.
            try
            {
                var requestUrl = $"api/Property/UpdateSwitchedConnectors/{prospectPropertyId}";
                var response = await _httpClient.PutAsJsonAsync(requestUrl, propertyConnector);

                // A non-2xx status throws HttpRequestException here, which the first catch below
                // rewraps.
                response.EnsureSuccessStatusCode();
            }
            catch (HttpRequestException httpEx)
            {
                // This catch must stay before the general one; C# rejects a specific catch placed
                // after a catch of Exception.
                throw new Exception($"Erro na requisição HTTP: {httpEx.Message}");
            }
            catch (Exception ex)
            {
                // Catches everything else, including a cancelled or timed-out request, and reports
                // it with the message text only.
                throw new Exception($"Ocorreu um erro ao atualizar os conectores: {ex.Message}");
            }
        }

        public async Task<PropertyAdStatusResponse> GetCurrentPropertyAdStatus(int propertyId)
        {
            var requestUrl = $"api/Property/GetCurrentPropertyAdStatus/{propertyId}";
            var response = await _httpClient.GetAsync(requestUrl);

            // Any non-2xx status throws with the status code in the message.
            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Failed to get property Ad status. Response status: {response.StatusCode}");
            }

            return await response.Content.ReadFromJsonAsync<PropertyAdStatusResponse>();
        }

        public async Task<List<ContractPropertyListResponse>> RemindPropertySoldAnniversaryAsync()
        {
            // JSON null becomes an empty list; error statuses throw through GetFromJsonAsync.
            return await _httpClient.GetFromJsonAsync<List<ContractPropertyListResponse>>("api/Property/RemindPropertySoldAnniversary") ?? new List<ContractPropertyListResponse>();
        }

        public async Task<int> CalculateScoreAsync(int propertyId, PropertyScoringProfile propertyProfile)
        {
            // Interpolating the enum writes its member name, or its number if the value has no
            // named member, into the query string.
            var requestUri = $"api/Property/CalculateScore/{propertyId}?propertyProfile={propertyProfile}";
            // The server answers with the score as a bare JSON integer.
            return await _httpClient.GetFromJsonAsync<int>(requestUri);
        }

        public async Task<ScoreBreakdownResult> CalculateScoreWithBreakdownAsync(int propertyId, PropertyScoringProfile propertyProfile)
        {
            var requestUri = $"api/Property/CalculateScoreWithBreakdown/{propertyId}?propertyProfile={propertyProfile}";
            var result = await _httpClient.GetFromJsonAsync<ScoreBreakdownResult>(requestUri);
            // A JSON null body becomes a score of 0 with an empty suggestion list, so callers can
            // read both members without null checks.
            return result ?? new ScoreBreakdownResult { Score = 0, Suggestions = new List<ScoreSuggestion>() };
        }

        public async Task<List<PropertyConnectorResponse>> GetAllConnectorsAsync()
        {

            // Empty-list fallback on a JSON null body; error statuses throw.
            var response = await _httpClient.GetFromJsonAsync<List<PropertyConnectorResponse>>("api/Property/GetAllConnectorsAsync");

            return response ?? new List<PropertyConnectorResponse>();
        }

        public async Task<List<PropertyConnectorResponse>> GetConnectorsForCurrentUserAsync()
        {
            // Same pattern as GetAllConnectorsAsync, but the server picks the connectors for the
            // signed-in user.
            var response = await _httpClient.GetFromJsonAsync<List<PropertyConnectorResponse>>("api/Property/GetConnectorsForCurrentUser");

            return response ?? new List<PropertyConnectorResponse>();
        }

        public async Task<int> GetPropertiesWithErrorsAlertCountAsync()
        {
            var requestUri = "api/property/GetPropertiesWithErrorsAlertCount";
            // The count arrives as a bare JSON integer.
            return await _httpClient.GetFromJsonAsync<int>(requestUri);
        }

        public async Task<string?> GetLeadsEmailCcByContractPropertyNumberAsync(string contractPropertyNumber)
        {
            // The contract number is placed in the path without escaping.
            var response = await _httpClient.GetAsync($"api/property/GetLeadsEmailCcByContractPropertyNumber/{contractPropertyNumber}");

            // Any error status returns null instead of throwing, the same as "no value set".
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }

            // 204 counts as success, so it has to be checked separately; it means no CC address is
            // stored.
            if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
            {
                return null;
            }

            // The body is returned as raw text, not parsed as JSON.
            return await response.Content.ReadAsStringAsync();
        }

        public async Task UpdatePropertyLeadsEmailCcAsync(string contractPropertyNumber, string leadsEmailCc)
        {
            // An anonymous object is serialized with the web defaults of PostAsJsonAsync, so its
            // members go out as "contractPropertyNumber" and "leadsEmailCc".
            var payload = new { ContractPropertyNumber = contractPropertyNumber, LeadsEmailCc = leadsEmailCc };
            var response = await _httpClient.PostAsJsonAsync("api/property/UpdatePropertyLeadsEmailCc", payload);

            if (!response.IsSuccessStatusCode)
            {
                // The message is fixed; the status code and body are not included.
                throw new Exception("Could not update Leads Email Cc.");
            }
        }

        public async Task<List<ContractPropertyListResponse>> GetCurrentlyFeaturedPropertiesAsync()
        {
            var result = await _httpClient.GetFromJsonAsync<List<ContractPropertyListResponse>>(
                "api/Property/GetCurrentlyFeaturedProperties");

            // JSON null becomes an empty list; error statuses throw.
            return result ?? new List<ContractPropertyListResponse>();
        }

        public async Task<List<ContractPropertyNumberListForComboBoxResponse>> GetEligibleContractNumbersByUserAsync(decimal? minPrice = null, int? minPhotos = null)
        {
            var queryParams = new List<string>();

            // Only supplied filters are added; with minPrice 100000 and minPhotos 5 the query
            // becomes "?minPrice=100000&minPhotos=5".
            if (minPrice.HasValue)
            {
                queryParams.Add($"minPrice={minPrice.Value}");
            }

            if (minPhotos.HasValue)
            {
                queryParams.Add($"minPhotos={minPhotos.Value}");
            }

            // The '?' is added only when at least one filter is present, so with no arguments the
            // plain path is requested.
            var queryString = queryParams.Count > 0
                ? "?" + string.Join("&", queryParams)
                : string.Empty;

            var requestUri = "api/Property/GetEligibleContractNumbersByUser" + queryString;

            var result = await _httpClient.GetFromJsonAsync<List<ContractPropertyNumberListForComboBoxResponse>>(requestUri);

            return result ?? new List<ContractPropertyNumberListForComboBoxResponse>();
        }

        public async Task ReplaceFeaturedPropertyAsync(int propertyIdToRemove, string replacementContractNumber)
        {
            // POST with no content; both the property to drop and the replacing contract number
            // travel in the query string.
            var response = await _httpClient.PostAsync(
                $"api/Property/ReplaceFeaturedProperty?propertyIdToRemove={propertyIdToRemove}&replacementContractNumber={replacementContractNumber}",
                null);

            // Any non-2xx status throws HttpRequestException.
            response.EnsureSuccessStatusCode();
        }

        public async Task<PropertyVisitSummaryResponse> GetPropertySummaryAsync(int prospectPropertyId)
        {
            var requestUri = $"api/Property/GetPropertySummary/{prospectPropertyId}";
            var response = await _httpClient.GetAsync(requestUri);

            if (response.IsSuccessStatusCode)
            {
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitSummaryResponse>();
                // A JSON null body on success becomes an empty summary object.
                return result ?? new PropertyVisitSummaryResponse();
            }

            // 404 means the prospect property id is unknown; it throws rather than returning an
            // empty summary.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new Exception("ProspectPropertyId not found.");
            }

            throw new Exception($"Error fetching visit summary: {response.StatusCode}");
        }

        public async Task<PropertyVisitListItemResponse?> GetPropertyVisitByIdAsync(long propertyVisitId)
        {
            var requestUri = $"api/Property/GetPropertyVisitById/{propertyVisitId}";
            var response = await _httpClient.GetAsync(requestUri);

            // The return type is nullable, and a JSON null body is passed through as null.
            if (response.IsSuccessStatusCode)
            {
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitListItemResponse>();
                return result;
            }

            // 404 returns null, so a missing visit is not an error here, unlike in the accept,
            // reject and update calls.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }

            throw new Exception($"Error fetching property visit {propertyVisitId}: {response.StatusCode}");
        }

        public async Task<List<PropertyVisitListItemResponse>> GetPropertyVisitsByProspectPropertyIdAsync(int prospectPropertyId)
        {
            var requestUri = $"api/Property/GetPropertyVisitsByProspectPropertyId/{prospectPropertyId}";
            var response = await _httpClient.GetAsync(requestUri);

            // A JSON null body on success becomes an empty list.
            if (response.IsSuccessStatusCode)
            {
                var result = await response.Content.ReadFromJsonAsync<List<PropertyVisitListItemResponse>>();
                return result ?? new List<PropertyVisitListItemResponse>();
            }

            // 404 is treated as "no visits" and returns an empty list; other failures throw.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return new List<PropertyVisitListItemResponse>();
            }

            throw new Exception($"Error fetching property visits: {response.StatusCode}");
        }

        public async Task<List<PropertyVisitListItemResponse>> GetPropertyVisitsByContractClientIdAsync(int contractClientId)
        {
            var requestUri = $"api/Property/GetPropertyVisitsByContractClientId/{contractClientId}";
            var response = await _httpClient.GetAsync(requestUri);

            // Same handling as the prospect-property lookup: success or 404 gives a list, other
            // statuses throw.
            if (response.IsSuccessStatusCode)
            {
                var result = await response.Content.ReadFromJsonAsync<List<PropertyVisitListItemResponse>>();
                return result ?? new List<PropertyVisitListItemResponse>();
            }

            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return new List<PropertyVisitListItemResponse>();
            }

            throw new Exception($"Error fetching property visits: {response.StatusCode}");
        }

        public async Task<ListPagedResponse<PropertyVisitListItemResponse>> GetPropertyVisitsListAsync(int skip, int take, PropertyVisitListSearchRequest search)
        {
            var queryParams = new List<string>();

            // The "is > 0" pattern matches only a non-null positive value, so both null and 0
            // leave the filter out.
            if (search.PropertyVisitId is > 0)
                queryParams.Add($"propertyVisitId={search.PropertyVisitId}");

            if (!string.IsNullOrEmpty(search.ContractPropertyNumber))
                queryParams.Add("contractPropertyNumber=" + WebUtility.UrlEncode(search.ContractPropertyNumber));

            if (search.PropertyVisitStatusTypeId is > 0)
                queryParams.Add($"propertyVisitStatusTypeId={search.PropertyVisitStatusTypeId}");

            // "O" is the ISO 8601 round-trip format, keeping fractional seconds and any offset; it
            // is URL-encoded because it can contain ':' and '+'.
            if (search.RequestedDateFrom.HasValue)
                queryParams.Add("requestedDateFrom=" + WebUtility.UrlEncode(search.RequestedDateFrom.Value.ToString("O")));

            if (search.RequestedDateTo.HasValue)
                queryParams.Add("requestedDateTo=" + WebUtility.UrlEncode(search.RequestedDateTo.Value.ToString("O")));

            if (search.BusinessTypeId is > 0)
                queryParams.Add($"businessTypeId={search.BusinessTypeId}");

            // Without filters this is an empty string and the URI ends with '?'.
            var queryString = string.Join("&", queryParams);
            var requestUri = $"api/Property/GetPropertyVisitsList/{skip}/{take}?{queryString}";

            // Non-success statuses throw; a JSON null body returns null.
            return await _httpClient.GetFromJsonAsync<ListPagedResponse<PropertyVisitListItemResponse>>(requestUri);
        }

        public async Task<PropertyVisitListItemResponse> CreatePropertyVisitAsync(CreatePropertyVisitRequest request)
        {
            var response = await _httpClient.PostAsJsonAsync("api/Property/CreatePropertyVisit", request);

            if (response.IsSuccessStatusCode)
            {
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitListItemResponse>();
                // The server answers with the created visit; a JSON null body becomes an empty
                // visit object.
                return result ?? new PropertyVisitListItemResponse();
            }

            // On 400 the response text, typically validation details, becomes the exception
            // message; an empty or whitespace body falls back to a generic message.
            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                var problemDetails = await response.Content.ReadAsStringAsync();
                throw new Exception(string.IsNullOrWhiteSpace(problemDetails) ? "Validation error creating property visit." : problemDetails);
            }

            throw new Exception($"Error creating property visit: {response.StatusCode}");
        }

        public async Task<PropertyVisitListItemResponse> AcceptPropertyVisitAsync(long propertyVisitId)
        {
            var requestUri = $"api/Property/AcceptPropertyVisit/{propertyVisitId}";
            // A PUT with no content; the visit id in the path is all the server needs to change
            // the status.
            var request = new HttpRequestMessage(HttpMethod.Put, requestUri);
            var response = await _httpClient.SendAsync(request);

            // On success the server returns the updated visit; JSON null becomes an empty object
            // so callers never get null.
            if (response.IsSuccessStatusCode)
            {
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitListItemResponse>();
                return result ?? new PropertyVisitListItemResponse();
            }

            // 404 throws a fixed message; any other failure throws with the status code.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new Exception("Property visit not found.");
            }

            throw new Exception($"Error accepting property visit: {response.StatusCode}");
        }

        public async Task<PropertyVisitListItemResponse> RejectPropertyVisitAsync(long propertyVisitId)
        {
            var requestUri = $"api/Property/RejectPropertyVisit/{propertyVisitId}";
            // Same bodiless PUT as the accept call, sent to the reject endpoint.
            var request = new HttpRequestMessage(HttpMethod.Put, requestUri);
            var response = await _httpClient.SendAsync(request);

            if (response.IsSuccessStatusCode)
            {
                // The updated visit is returned so the caller can refresh its view without another
                // fetch.
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitListItemResponse>();
                return result ?? new PropertyVisitListItemResponse();
            }

            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new Exception("Property visit not found.");
            }

            throw new Exception($"Error rejecting property visit: {response.StatusCode}");
        }

        public async Task<PropertyVisitListItemResponse> CancelPropertyVisitAsync(long propertyVisitId)
        {
            var requestUri = $"api/Property/CancelPropertyVisit/{propertyVisitId}";
            // Bodiless PUT to the cancel endpoint; failures follow the accept and reject pattern.
            var request = new HttpRequestMessage(HttpMethod.Put, requestUri);
            var response = await _httpClient.SendAsync(request);

            if (response.IsSuccessStatusCode)
            {
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitListItemResponse>();
                return result ?? new PropertyVisitListItemResponse();
            }

            // 404 is reported separately from other failures with a fixed message.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new Exception("Property visit not found.");
            }

            throw new Exception($"Error cancelling property visit: {response.StatusCode}");
        }

        public async Task<PropertyVisitListItemResponse> CompletePropertyVisitAsync(long propertyVisitId)
        {
            var requestUri = $"api/Property/CompletePropertyVisit/{propertyVisitId}";
            // Bodiless PUT marking the visit as completed.
            var request = new HttpRequestMessage(HttpMethod.Put, requestUri);
            var response = await _httpClient.SendAsync(request);

            if (response.IsSuccessStatusCode)
            {
                // A JSON null body becomes an empty visit object rather than null.
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitListItemResponse>();
                return result ?? new PropertyVisitListItemResponse();
            }

            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new Exception("Property visit not found.");
            }

            throw new Exception($"Error completing property visit: {response.StatusCode}");
        }

        public async Task<PropertyVisitListItemResponse> ReprogramPropertyVisitAsync(long propertyVisitId, DateTime newDateUtc)
        {
            var requestUri = $"api/Property/ReprogramPropertyVisit/{propertyVisitId}";
            // The body is the bare DateTime serialized as a JSON ISO 8601 string, with no wrapping
            // object.
            var response = await _httpClient.PutAsJsonAsync(requestUri, newDateUtc);

            if (response.IsSuccessStatusCode)
            {
                // On success the rescheduled visit is returned; JSON null becomes an empty object.
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitListItemResponse>();
                return result ?? new PropertyVisitListItemResponse();
            }

            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new Exception("Property visit not found.");
            }

            throw new Exception($"Error reprogramming property visit: {response.StatusCode}");
        }

        public async Task<PropertyVisitListItemResponse> UpdatePropertyVisitNotesAsync(long propertyVisitId, string notes)
        {
            var requestUri = $"api/Property/UpdatePropertyVisitNotes/{propertyVisitId}";
            // JsonContent.Create sends the notes as a JSON string literal, quoted and escaped; a
            // null string is sent as JSON null.
            var requestContent = JsonContent.Create(notes);
            var request = new HttpRequestMessage(HttpMethod.Put, requestUri) { Content = requestContent };
            var response = await _httpClient.SendAsync(request);

            if (response.IsSuccessStatusCode)
            {
                // The visit with its new notes is returned; JSON null becomes an empty object.
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitListItemResponse>();
                return result ?? new PropertyVisitListItemResponse();
            }

            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new Exception("Property visit not found.");
            }

            throw new Exception($"Error updating notes: {response.StatusCode}");
        }

        public async Task<PropertyVisitListItemResponse> UpdatePropertyVisitFeedbackAsync(long propertyVisitId, UpdatePropertyVisitFeedbackRequest request)
        {
            var requestUri = $"api/Property/UpdatePropertyVisitFeedback/{propertyVisitId}";
            // The feedback object is serialized as the PUT body through an explicit request
            // message.
            var requestContent = JsonContent.Create(request);
            var httpRequest = new HttpRequestMessage(HttpMethod.Put, requestUri) { Content = requestContent };
            var response = await _httpClient.SendAsync(httpRequest);

            if (response.IsSuccessStatusCode)
            {
                // The updated visit is returned; failures follow the same 404-versus-other pattern
                // as the other visit updates.
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitListItemResponse>();
                return result ?? new PropertyVisitListItemResponse();
            }

            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new Exception("Property visit not found.");
            }

            throw new Exception($"Error updating feedback: {response.StatusCode}");
        }

        public async Task<PropertyVisitListItemResponse> UpdatePropertyVisitFileUrlAsync(long propertyVisitId, string propertyVisitFileUrl)
        {
            var requestUri = $"api/Property/UpdatePropertyVisitFileUrl/{propertyVisitId}";
            // The URL is wrapped in a request object instead of being sent as a bare JSON string,
            // as the notes call does.
            var request = new UpdatePropertyVisitFileRequest { PropertyVisitFileUrl = propertyVisitFileUrl };
            var response = await _httpClient.PutAsJsonAsync(requestUri, request);

            if (response.IsSuccessStatusCode)
            {
                // Returns the visit with its document URL updated; JSON null becomes an empty
                // object.
                var result = await response.Content.ReadFromJsonAsync<PropertyVisitListItemResponse>();
                return result ?? new PropertyVisitListItemResponse();
            }

            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new Exception("Property visit not found.");
            }

            throw new Exception($"Error updating visit document: {response.StatusCode}");
        }

        public async Task DeletePropertyVisitAsync(long propertyVisitId)
        {
            var requestUri = $"api/Property/DeletePropertyVisit/{propertyVisitId}";
            // DELETE with no content; any 2xx status counts as success and nothing is read from
            // the body.
            var request = new HttpRequestMessage(HttpMethod.Delete, requestUri);
            var response = await _httpClient.SendAsync(request);

            if (response.IsSuccessStatusCode)
            {
                return;
            }

            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new Exception("Property visit not found.");
            }

            // 403 gets its own message so the caller can tell a permission refusal from a missing
            // visit.
            if (response.StatusCode == System.Net.HttpStatusCode.Forbidden)
            {
                throw new Exception("Not authorised to delete this visit.");
            }

            // Any other non-2xx status throws with the status code.
            throw new Exception($"Error deleting property visit: {response.StatusCode}");
        }

        public async Task UpdatePropertyVisitGoogleEventIdAsync(long propertyVisitId, string googleEventId)
        {
            // The event id is placed in the path as given, without escaping, and the PUT has no
            // content.
            var requestUri = $"api/Property/UpdatePropertyVisitGoogleEventId/{propertyVisitId}/{googleEventId}";
            var request = new HttpRequestMessage(HttpMethod.Put, requestUri);
            var response = await _httpClient.SendAsync(request);

            // Nothing is returned; a non-2xx status throws HttpRequestException.
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Shape of the JSON body expected with a 409 from the apply endpoint; ReadFromJsonAsync
        /// binds it case-insensitively, so "code" fills Code.
        /// </summary>
        private sealed class CommissionConflictBody
        {
            /// <summary>
            /// Read by ApplyCommissionCorrectionBatchAsync as the ErrorCode of the failed result.
            /// </summary>
            public string Code { get; set; }

            public string Message { get; set; }
        }

        /// <summary>
        /// Client for prospect-stage endpoints, created by the outer constructor and reached
        /// through its Prospect property.
        /// </summary>
        class ProspectServiceApi : IPropertyServiceApi.IProspectServiceApi
        {
            /// <summary>
            /// Holds the HttpClient passed in by PropertyServiceApi, so requests share the outer
            /// client's base address and headers.
            /// </summary>
            private HttpClient _httpClient = null!;

            public ProspectServiceApi(HttpClient http)
            {
                _httpClient = http;
            }

            /// <summary>
            /// A null flag is treated as false by the "?? false" check, so only an explicit true
            /// adds the query parameter.
            /// </summary>
            public async Task<int> CreateAsync(CreateOrUpdateProspectRequest newOrUpdateProspectPropertyRequest, bool? creationWithPropertyFeatures = false)
            {
                var queryParams = new List<string>();

                if (creationWithPropertyFeatures ?? false)
                    queryParams.Add("creationWithPropertyFeatures=true");

                var queryString = string.Join("&", queryParams);
                // With the flag set the URL is
                // "api/Property/Prospect?creationWithPropertyFeatures=true"; without it the URL
                // ends in a bare '?'.
                var requestUrl = "api/Property/Prospect?" + queryString;
                var response = await _httpClient.PostAsJsonAsync(requestUrl, newOrUpdateProspectPropertyRequest);

                if (!response.IsSuccessStatusCode)
                {
                    // Any non-2xx status throws with the status code; the response body is not
                    // read.
                    throw new Exception("Failed to create property. Response status: " + response.StatusCode);
                }

                // The new property's id comes back as a bare JSON integer; a body that is not an
                // integer makes ReadFromJsonAsync throw.
                int propertyId = await response.Content.ReadFromJsonAsync<int>();

                return propertyId;
            }

            public async Task<ProspectViewResponse> GetByIdAsync(int prospectPropertyId)
            {
                var requestUri = $"api/Property/Prospect/{prospectPropertyId}";
                // No fallback: error statuses throw and a JSON null body returns null.
                return await _httpClient.GetFromJsonAsync<ProspectViewResponse>(requestUri);
            }

            public async Task<ProspectEditResponse> GetForEditByIdAsync(int prospectPropertyId)
            {
                var requestUri = $"api/Property/Prospect/GetForEdit/{prospectPropertyId}";
                // Same call shape as GetByIdAsync, against the edit-view endpoint.
                return await _httpClient.GetFromJsonAsync<ProspectEditResponse>(requestUri);
            }

            public async Task UpdateAsync(int prospectPropertyId, CreateOrUpdateProspectRequest updateRequest)
            {
                var requestUri = $"api/Property/Prospect/{prospectPropertyId}";
                // PUT replaces the prospect data; nothing is read from a successful response.
                var response = await _httpClient.PutAsJsonAsync(requestUri, updateRequest);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Failed to update prospect. Response status: " + response.StatusCode);
                }
            }

            public async Task DeleteAsync(int prospectPropertyId)
            {
                var requestUri = $"api/Property/Prospect/{prospectPropertyId}";
                // HTTP DELETE on the prospect path; compare DeleteProspectPropertyAsync, which
                // uses PUT on its own endpoint.
                var response = await _httpClient.DeleteAsync(requestUri);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Failed to delete prospect. Response status: " + response.StatusCode);
                }
            }

            public async Task<bool> UpdateProspectPublicationOptionsAsync(int prospectPropertyId, bool hidePrice, bool? showExactLocation, bool? showStreetWithoutNumber, bool? publicationNotAllowed)
            {
                var requestUri = $"api/Property/Prospect/UpdateProspectPublicationOptions/{prospectPropertyId}";
                // Nullable options serialize as JSON null when not given, while hidePrice is
                // always sent as true or false.
                var payload = new
                {
                    HidePrice = hidePrice,
                    ShowExactLocation = showExactLocation,
                    ShowStreetWithoutNumber = showStreetWithoutNumber,
                    PublicationNotAllowed = publicationNotAllowed
                };

                var response = await _httpClient.PostAsJsonAsync(requestUri, payload);
                // Returns the success flag instead of throwing, so the caller must check the
                // result.
                return response.IsSuccessStatusCode;
            }

            public async Task<ListPagedResponse<PropertyListResponse>> GetAllAsync(int skip, int take)
            {
                var requestUri = $"api/Property/Prospect/GetAll/{skip}/{take}";
                // Paging is carried in the path; error statuses throw.
                return await _httpClient.GetFromJsonAsync<ListPagedResponse<PropertyListResponse>>(requestUri);
            }

            public async Task<bool> UpdatePhotosAsync(int propertyProspectId, List<PropertyPhotoEditRequest> updateRequest)
            {
                var requestUri = $"api/Property/Photos/{propertyProspectId}";
                // The full photo list is sent in one PUT for the prospect.
                var response = await _httpClient.PutAsJsonAsync(requestUri, updateRequest);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Failed to update photos. Response status: " + response.StatusCode);
                }
                // Failures throw above, so reaching here means success and the result is always
                // true.
                return true;
            }
             public async Task<AiPhotoOrderResponse> AiOrderPhotosAsync(int propertyProspectId, AiPhotoOrderRequest request)
            {
                // Posts the ordering request to the AI ordering sub-route of the photo endpoint.
                var requestUri = $"api/Property/Photos/{propertyProspectId}/ai-order";
                var response = await _httpClient.PostAsJsonAsync(requestUri, request);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Failed to AI-order photos. Response status: " + response.StatusCode);
                }

                // The ordering result is deserialized from the body and returned; a JSON null body
                // returns null.
                return await response.Content.ReadFromJsonAsync<AiPhotoOrderResponse>();
            }

            public async Task<bool> UpdatePhotoWebsiteNotAllowedAsync(long? propertyPhotoId, bool websiteNotAllowed)
            {
                var requestUri = $"api/Property/UpdatePhotoWebsiteNotAllowed";
                // Only the photo id and flag are set; the other request members keep their
                // defaults.
                var request = new PropertyPhotoEditRequest
                {
                    PropertyPhotoId = propertyPhotoId,
                    WebsiteNotAllowed = websiteNotAllowed
                };

                var response = await _httpClient.PutAsJsonAsync(requestUri, request);

                if (!response.IsSuccessStatusCode)
                    throw new Exception("Failed to update WebsiteNotAllowed. Status: " + response.StatusCode);

                // Failures throw, so true is the only value this method returns.
                return true;
            }

            public async Task<bool> UpdateFloorPlansAsync(int propertyProspectId, List<PropertyFloorPlanEditRequest> updateRequest)
            {
                var requestUri = $"api/Property/FloorPlans/{propertyProspectId}";
                // The complete floor-plan list is sent in one PUT, like the photo and video
                // updates.
                var response = await _httpClient.PutAsJsonAsync(requestUri, updateRequest);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Failed to update Floor Plans. Response status: " + response.StatusCode);
                }
                // Errors throw above, so this always returns true.
                return true;
            }

            public async Task<bool> UpdateVideosAsync(int propertyProspectId, List<PropertyVideoEditRequest> updateRequest)
            {
                var requestUri = $"api/Property/Videos/{propertyProspectId}";
                // Sends the whole video list for the prospect in one PUT.
                var response = await _httpClient.PutAsJsonAsync(requestUri, updateRequest);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Failed to update videos. Response status: " + response.StatusCode);
                }

                // A true return only confirms the request did not throw.
                return true;
            }

            public async Task<List<PropertyDocumentEditRequest>> UpdateDocumentsAsync(int propertyProspectId, List<PropertyDocumentEditRequest> updateRequest)
            {
                var requestUri = $"api/Property/Documents/{propertyProspectId}";
                // The full document list goes up in one PUT; the server answers with the stored
                // documents.
                var response = await _httpClient.PutAsJsonAsync(requestUri, updateRequest);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception($"Failed to update Documents. Response status: {response.StatusCode}");
                }

                // Check if the response content is empty or 204 No Content
                if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
                {
                    // Return an empty list or some default value
                    return new List<PropertyDocumentEditRequest>();
                }

                // Runs only for a 2xx status other than 204, which already returned an empty list.
                var updatedDocuments = await response.Content.ReadFromJsonAsync<List<PropertyDocumentEditRequest>>();

                // A JSON null body throws here, so a non-204 success must carry a list.
                if (updatedDocuments == null)
                {
                    throw new Exception("Failed to deserialize updated documents or no documents were returned.");
                }
                return updatedDocuments;
            }

            public async Task<List<PropertyDocumentEditRequest>> UpsertAmendmentDocumentsAsync(int propertyProspectId, List<PropertyDocumentEditRequest> updateRequest)
            {
                var requestUri = $"api/Property/AmendmentDocuments/{propertyProspectId}";
                // Same PUT flow as UpdateDocumentsAsync, against the amendment document endpoint.
                var response = await _httpClient.PutAsJsonAsync(requestUri, updateRequest);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception($"Failed to upsert amendment documents. Response status: {response.StatusCode}");
                }

                // 204 counts as success, so it is tested after the success check and yields an
                // empty list.
                if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
                {
                    return new List<PropertyDocumentEditRequest>();
                }

                var updatedDocuments = await response.Content.ReadFromJsonAsync<List<PropertyDocumentEditRequest>>();

                // A JSON null body on a non-204 success throws instead of returning null.
                if (updatedDocuments == null)
                {
                    throw new Exception("Failed to deserialize updated amendment documents.");
                }

                return updatedDocuments;
            }

            public async Task<PropertyDocumentEditRequest?> UpdateContractDocumentAsync(int propertyProspectId, PropertyDocumentEditRequest updateRequest)
            {
                var requestUri = $"api/Property/ContractDocument/{propertyProspectId}";
                // Sends the single contract document in one PUT.
                var response = await _httpClient.PutAsJsonAsync(requestUri, updateRequest);

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception($"Failed to update Contract Document. Response status: {response.StatusCode}");
                }

                // Check if the response content is empty or 204 No Content
                if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
                {
                    // A 204 returns null, meaning nothing came back, while a JSON null body on
                    // another success status throws below.
                    return null;
                }

                // Deserialize the response content to get the updated document
                var updatedDocument = await response.Content.ReadFromJsonAsync<PropertyDocumentEditRequest>();

                if (updatedDocument == null)
                {
                    throw new Exception("Failed to deserialize the updated contract document or no document was returned.");
                }

                return updatedDocument;
            }

            public async Task<List<PropertyDocumentEditRequest>> GetPropertyDocumentsByProspectPropertyIdAsync(int prospectPropertyId)
            {
                var requestUri = $"api/Property/GetPropertyDocumentsByProspectPropertyId/{prospectPropertyId}";
                // "?? new()" turns a JSON null body into an empty list; error statuses still
                // throw.
                return await _httpClient.GetFromJsonAsync<List<PropertyDocumentEditRequest>>(requestUri) ?? new();
            }

            public async Task<List<ProspectAssignmentAlertResponse>> GetAssignmentAlertsAsync()
            {
                // Empty-list fallback on JSON null; error statuses throw.
                return await _httpClient.GetFromJsonAsync<List<ProspectAssignmentAlertResponse>>("api/Property/Prospect/AssignmentAlerts") ?? new();
            }

            public async Task<PropertyDocumentEditRequest> GetContractDocumentByProspectPropertyIdAsync(int prospectPropertyId)
            {
                var requestUri = $"api/Property/GetContractDocumentByProspectPropertyId/{prospectPropertyId}";
                // No fallback here, so a JSON null body returns null.
                return await _httpClient.GetFromJsonAsync<PropertyDocumentEditRequest>(requestUri);
            }

            public async Task<PropertyDocumentViewResponse> GetPropertyDocumentByIdAsync(int propertyDocumentId)
            {
                var requestUri = $"api/Property/GetPropertyDocumentById/{propertyDocumentId}";
                // A JSON null body becomes an empty view object.
                return await _httpClient.GetFromJsonAsync<PropertyDocumentViewResponse>(requestUri) ?? new();
            }

            public async Task SaveDocumentDescriptionAsync(int propertyDocumentId, PropertyDocumentEditRequest request)
            {
                // The document id precedes the action segment in this path, unlike the other
                // document routes.
                var response = await _httpClient.PutAsJsonAsync($"api/Property/{propertyDocumentId}/DocumentDescription", request);
                response.EnsureSuccessStatusCode();
            }

            public async Task UpdateDocumentVisibilityAsync(int propertyDocumentId, bool isCustomerHidden)
            {
                // PATCH /api/Property/Documents/{id}/visibility
                var requestUri = $"api/Property/Documents/{propertyDocumentId}/visibility";
                var request = new PropertyDocumentVisibilityUpdateRequest
                {
                    IsCustomerHidden = isCustomerHidden
                };

                // PATCH sends only the visibility flag, wrapped in its request object.
                var response = await _httpClient.PatchAsJsonAsync(requestUri, request);
                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception($"Failed to update document visibility. Response status: {response.StatusCode}");
                }
            }

            public async Task<PropertyDetailViewResponse> GetPropertyDetailsByProspectIdAsync(int id)
            {
                var requestUri = $"api/Property/GetPropertyDetailsByProspectId/{id}";
                var response = await _httpClient.GetAsync(requestUri);

                if (!response.IsSuccessStatusCode)
                {
                    // The error body is read as a string map and its lowercase "message" key is
                    // used; a JSON null body falls back to "No additional details".
                    var errorDetails = await response.Content.ReadFromJsonAsync<Dictionary<string, string>>();
                    throw new Exception($"Error: {response.StatusCode}, Details: {errorDetails?["message"] ?? "No additional details"}");
                }

                var result = await response.Content.ReadFromJsonAsync<PropertyDetailViewResponse>();

                // Only contract dates are adjusted, and only when both the result and its Contract
                // are present.
                if (result != null && result.Contract != null)
                {
                    // Se os valores forem do tipo UTC, converte-os para o fuso horário local
                    if (result.Contract.ContractSignatureDate.HasValue)
                    {
                        // ToLocalTime treats Unspecified values as UTC and leaves Local values
                        // unchanged, so 12:00 UTC becomes 13:00 for a machine at UTC+1.
                        result.Contract.ContractSignatureDate = result.Contract.ContractSignatureDate.Value.ToLocalTime();
                    }

                    if (result.Contract.ContractActivationDate.HasValue)
                    {
                        result.Contract.ContractActivationDate = result.Contract.ContractActivationDate.Value.ToLocalTime();
                    }

                    if (result.Contract.CancellationDate.HasValue)
                    {
                        result.Contract.CancellationDate = result.Contract.CancellationDate.Value.ToLocalTime();
                    }
                }

                // A JSON null body becomes an empty detail object rather than null.
                return result ?? new PropertyDetailViewResponse();
            }

            public async Task DeleteProspectPropertyAsync(int prospectPropertyId)
            {
                var requestUri = $"api/Property/Prospect/DeleteProspectProperty/{prospectPropertyId}";
                // A PUT with no content to a dedicated delete route, distinct from DeleteAsync's
                // HTTP DELETE; non-2xx throws.
                var response = await _httpClient.PutAsync(requestUri, null);
                response.EnsureSuccessStatusCode();
            }

            /// <summary>
            /// Uses only SearchTerm and two connector flags from the search object; every other
            /// filter is ignored.
            /// </summary>
            public async Task<ListPagedResponse<PropertyListResponse>> GetAllProspectsByCurrentUserAsync(int skip, int take, PropertySearchRequest search)
            {
                var queryParams = new List<string>();

                if (!string.IsNullOrEmpty(search.SearchTerm))
                    queryParams.Add("searchTerm=" + WebUtility.UrlEncode(search.SearchTerm));

                // Only true adds the flag; false and null both leave it out.
                if (search.HasConnectorOff == true)
                    queryParams.Add("hasConnectorOff=true");

                if (search.HasConnectorWithError == true)
                    queryParams.Add("hasConnectorWithError=true");

                // CONSTRÓI A QUERY STRING ANTES DE USAR
                var queryString = string.Join("&", queryParams);
                // Paging in the path, filters in the query; with no filters the URI ends with '?'.
                var requestUri = $"api/property/GetAllProspectsByCurrentUser/{skip}/{take}?{queryString}";

                // Error statuses throw; a JSON null body returns null.
                var result = await _httpClient.GetFromJsonAsync<ListPagedResponse<PropertyListResponse>>(requestUri);
                return result;
            }
        }

        /// <summary>
        /// Client for contract-stage endpoints, created by the outer constructor, exposed through
        /// Contract and sharing the same HttpClient.
        /// </summary>
        class ContractServiceApi : IPropertyServiceApi.IContractServiceApi
        {
            private HttpClient _httpClient = null!;

            /// <summary>
            /// Stores the outer class's HttpClient; this object has no other state.
            /// </summary>
            public ContractServiceApi(HttpClient http)
            {
                _httpClient = http;
            }

            public async Task<ListPagedResponse<PropertyListResponse>> GetAllAsync(int skip, int take)
            {
                var requestUri = $"api/Property/Contract/GetAll/{skip}/{take}";
                // Paging in the path; error statuses throw and JSON null returns null.
                return await _httpClient.GetFromJsonAsync<ListPagedResponse<PropertyListResponse>>(requestUri);
            }

            public async Task<PropertyDetailViewResponse> GetPropertyDetailsByContractIdAsync(int id)
            {
                var requestUri = $"api/Property/GetPropertyDetailsByContractId/{id}";
                // JSON null becomes an empty detail object; error statuses throw.
                return await _httpClient.GetFromJsonAsync<PropertyDetailViewResponse>(requestUri) ?? new PropertyDetailViewResponse();
            }

            public async Task<bool> HasContractExpiredAsync(string contractPropertyNumber)
            {
                // The contract number goes into the path unescaped and the answer is a bare JSON
                // boolean.
                var requestUri = $"api/Property/Contract/HasContractExpired/{contractPropertyNumber}";
                return await _httpClient.GetFromJsonAsync<bool>(requestUri);
            }

            public async Task<ExpiredContractProposalCheckResponse> GetExpiredContractProposalCheckAsync(string contractPropertyNumber)
            {
                var requestUri = $"api/Property/Contract/ExpiredProposalCheck/{contractPropertyNumber}";
                // On a JSON null body the fallback says the contract is not expired but blocking
                // on expiry is on.
                return await _httpClient.GetFromJsonAsync<ExpiredContractProposalCheckResponse>(requestUri)
                    ?? new ExpiredContractProposalCheckResponse { IsExpired = false, BlockOnExpired = true };
            }

            public async Task<List<ContractPropertyListResponse>> GetExpiredContractsAsync()
            {
                // JSON null becomes an empty list; error statuses throw.
                return await _httpClient.GetFromJsonAsync<List<ContractPropertyListResponse>>("api/Property/Contract/GetExpiredContracts") ?? new List<ContractPropertyListResponse>();
            }

            public async Task<List<ContractPropertyListResponse>> GetContractsToExpireInTheNextWeekAsync()
            {
                // Sent to a route without the Contract segment, unlike GetExpiredContractsAsync;
                // JSON null becomes an empty list.
                return await _httpClient.GetFromJsonAsync<List<ContractPropertyListResponse>>("api/Property/GetContractsToExpireInTheNextWeek") ?? new List<ContractPropertyListResponse>();
            }
        }
    }
}
