/*
 * Wraps the contact endpoints of a web API behind IContactServiceApi. Each method sends one HTTP
 * request over the injected HttpClient and maps the JSON reply to a response model. Every URI is
 * relative, so the client's BaseAddress decides which server is reached. The class keeps no state
 * besides the client, so its methods need no particular call order. Failure handling differs by
 * method: some let the client throw on a non-success status, some throw their own exception
 * carrying the server's message, and GetByIdAsync and PatchContactChannelsAsync turn chosen
 * statuses into return values.
 */
using Newtonsoft.Json;
using RealEstate.Shared.APIRequestModels.Contact;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.Contact;
using RealEstate.Shared.APIResponseModels.FollowUpPlan.Scripts;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;

namespace RealEstate.Shared.APIServices
{
    public class ContactServiceApi : IContactServiceApi
    {
        private readonly HttpClient http;

        /// <summary>
        /// The client is used as given, so it must already have a BaseAddress; without one, the
        /// relative URIs built below cannot be sent.
        /// </summary>
        public ContactServiceApi(HttpClient http)
        {
            this.http = http;
        }

        /// <summary>
        /// Builds the query only from filters that are set: unset flags, zero ids and empty strings
        /// are left out, and the server applies its own defaults for them. skip and take travel in
        /// the path, not the query. For example, skip 0, take 20, SearchTerm "ana" and Hot set give
        /// api/contact/GetAllContacts/0/20?searchTerm=ana&amp;hot=true. GetFromJsonAsync throws on
        /// a non-success status, and a JSON null body comes back as null because there is no
        /// fallback here.
        /// </summary>
        public async Task<ListPagedResponse<ContactListResponse>> GetAllContactsAsync(int skip, int take, ContactSearchRequest search)
        {
            var queryParams = new List<string>();

            // Free-text values are URL-encoded so that a space, '&' or '=' inside them can't break
            // the query into extra parameters.
            if (!string.IsNullOrEmpty(search.SearchTerm))
                queryParams.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");

            // Category flags are sent only when true. A false flag is not sent at all, so this
            // request can narrow the list to a category but never exclude one.
            if (search.Unclassified)
                queryParams.Add($"unclassified=true");

            if (search.Fans)
                queryParams.Add($"fans=true");

            if (search.Followers)
                queryParams.Add($"followers=true");

            if (search.Friends)
                queryParams.Add($"friends=true");

            if (search.Haters)
                queryParams.Add($"haters=true");

            if (search.People)
                queryParams.Add($"people=true");

            if (search.New)
                queryParams.Add($"new=true");

            if (search.Cold)
                queryParams.Add($"cold=true");

            if (search.Incubation)
                queryParams.Add($"incubation=true");

            if (search.Closed)
                queryParams.Add($"closed=true");

            if (search.Hot)
                queryParams.Add($"hot=true");

            // Ids use 0 to mean "no filter", so only positive values are sent.
            if (search.ContactTypeId > 0)
                queryParams.Add($"contacttypeid={search.ContactTypeId}");

            if (search.ContactSourceTypeId > 0)
                queryParams.Add($"contactsourcetypeid={search.ContactSourceTypeId}");

            if (search.KnowsUsById > 0)
                queryParams.Add($"knowsusbyid={search.KnowsUsById}");

            if (search.ContactCategoryTypeId > 0)
                queryParams.Add($"contactcategorytypeid={search.ContactCategoryTypeId}");

            // ContactId is nullable; both null and non-positive values leave the filter off.
            if (search.ContactId != null && search.ContactId > 0)
                queryParams.Add($"contactid={search.ContactId}");

            // Dates are sent in year/month/day form with no time part, so the time of day in the
            // DateTime is dropped.
            if (search.CreateStartDate.HasValue)
                queryParams.Add($"createstartdate={search.CreateStartDate.Value:yyyy/MM/dd}");

            if (search.CreateEndDate.HasValue)
                queryParams.Add($"createenddate={search.CreateEndDate.Value:yyyy/MM/dd}");

            if (search.UpdateStartDate.HasValue)
                queryParams.Add($"updatestartdate={search.UpdateStartDate.Value:yyyy/MM/dd}");

            if (search.UpdateEndDate.HasValue)
                queryParams.Add($"updateenddate={search.UpdateEndDate.Value:yyyy/MM/dd}");

            // Nullable booleans are three-state. Null leaves the filter off, while true and false
            // are both sent and interpolate as "True" or "False".
            if (search.HasFollowUpPlan != null)
                queryParams.Add($"hasfollowupplan={search.HasFollowUpPlan}");

            if (search.IsFavorite != null)
                queryParams.Add($"isfavorite={search.IsFavorite}");

            if (search.AgencyId != null && search.AgencyId > 0)
                queryParams.Add($"agencyid={search.AgencyId}");

            if (!string.IsNullOrEmpty(search.UserId))
                queryParams.Add($"userid={search.UserId}");

            if (search.HasActivity != null)
                queryParams.Add($"hasactivity={search.HasActivity}");

            if (!string.IsNullOrEmpty(search.OrderBy))
                queryParams.Add($"orderBy={WebUtility.UrlEncode(search.OrderBy)}");

            if (!string.IsNullOrEmpty(search.Order))
                queryParams.Add($"order={WebUtility.UrlEncode(search.Order)}");

            if (!string.IsNullOrEmpty(search.PropertyReference))
                queryParams.Add($"propertyReference={WebUtility.UrlEncode(search.PropertyReference)}");

            // With no filters set, the join yields an empty string, and the URI ends in a bare
            // '?'.
            var queryString = string.Join("&", queryParams);

            var requestUri = $"api/contact/GetAllContacts/{skip}/{take}?{queryString}";

            var response = await http.GetFromJsonAsync<ListPagedResponse<ContactListResponse>>(requestUri);

            return response;
        }

        /// <summary>
        /// A non-success status throws; a JSON null body becomes an empty list.
        /// </summary>
        public async Task<List<ContactListForComboBoxResponse>> GetAllContactsForComboBoxAsync()
        {
            return await http.GetFromJsonAsync<List<ContactListForComboBoxResponse>>("api/contact/GetAllContactsForComboBox") ?? new List<ContactListForComboBoxResponse>();
        }

        /// <summary>
        /// Returns combo-box items, optionally filtered server-side through an OData $filter on
        /// FullName.
        /// </summary>
        public async Task<List<ContactListForComboBoxResponse>> GetContactsForCreditSearchAsync(string searchTerm)
        {
            // API Contact here has a query param: $filter (list filter)
            var url = "api/contact/GetContactsForCreditSearch";

            // Terms shorter than three characters send no filter, so the endpoint returns its
            // unfiltered list. The length counts the raw string, so a term with a leading space,
            // such as " ab", reaches three and passes.
            if (!string.IsNullOrWhiteSpace(searchTerm) && searchTerm.Length >= 3)
            {
                // The term is lowercased to match tolower(FullName) on the server. Each single
                // quote is doubled because an OData string literal escapes a quote that way, so
                // "O'Neil" becomes "o''neil". Only then is the term URL-encoded.
                var encoded = WebUtility.UrlEncode(searchTerm.ToLowerInvariant().Replace("'", "''"));

                // Example: ?$filter=contains(tolower(FullName),'term')
                url += $"?$filter=contains(tolower(FullName),'{encoded}')";
            }

            // This endpoint answers with a wrapper holding Count and Items, not a bare list, so
            // the reply is read into the private ContactComboBoxApiResponse.
            var response = await http.GetFromJsonAsync<ContactComboBoxApiResponse>(url);

            // Response may exist but Items null, so guard it:
            return response?.Items ?? new List<ContactListForComboBoxResponse>();
        }

        /// <summary>
        /// A blank consultorUserId returns an empty list without sending any request.
        /// </summary>
        public async Task<List<ContactListForComboBoxResponse>> GetContactsForDevelopmentSearchAsync(string consultorUserId, string searchTerm)
        {
            if (string.IsNullOrWhiteSpace(consultorUserId))
                return new List<ContactListForComboBoxResponse>();

            // API aggregated by user (Owner= username do userId)
            var url = $"api/contact/GetContactsForDevelopmentContract?userId={WebUtility.UrlEncode(consultorUserId)}";

            // Uses the same three-character rule and escaping as GetContactsForCreditSearchAsync.
            // The filter is joined with '&' here because the URL already carries userId.
            if (!string.IsNullOrWhiteSpace(searchTerm) && searchTerm.Length >= 3)
            {
                var encoded = WebUtility.UrlEncode(searchTerm.ToLowerInvariant().Replace("'", "''"));

                // Query OData
                url += $"&$filter=contains(tolower(FullName),'{encoded}')";
            }

            var response = await http.GetFromJsonAsync<ContactComboBoxApiResponse>(url);

            return response?.Items ?? new List<ContactListForComboBoxResponse>();
        }

        public async Task<List<ContactListForComboBoxResponse>> GetAllContactsForComboBoxByContractPropertyIdAsync()
        {
            return await http.GetFromJsonAsync<List<ContactListForComboBoxResponse>>("api/contact/GetAllContactsForComboBoxByContractPropertyId") ?? new List<ContactListForComboBoxResponse>();
        }

        /// <summary>
        /// Builds exactly the same query as GetAllContactsAsync but sends no skip or take, so the
        /// export is not paged. A filter added to one method must also be added to the other, or
        /// the export will stop matching the list on screen.
        /// </summary>
        public async Task<string> ExportToExcel(ContactSearchRequest search)
        {
            var queryParams = new List<string>();

            // Adiciona os parâmetros de pesquisa ao queryParams (mesma lógica do método anterior)
            if (!string.IsNullOrEmpty(search.SearchTerm))
                queryParams.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");

            if (search.Unclassified)
                queryParams.Add($"unclassified=true");

            if (search.Fans)
                queryParams.Add($"fans=true");

            if (search.Followers)
                queryParams.Add($"followers=true");

            if (search.Friends)
                queryParams.Add($"friends=true");

            if (search.Haters)
                queryParams.Add($"haters=true");

            if (search.People)
                queryParams.Add($"people=true");

            if (search.New)
                queryParams.Add($"new=true");

            if (search.Cold)
                queryParams.Add($"cold=true");

            if (search.Incubation)
                queryParams.Add($"incubation=true");

            if (search.Closed)
                queryParams.Add($"closed=true");

            if (search.Hot)
                queryParams.Add($"hot=true");

            if (search.ContactTypeId > 0)
                queryParams.Add($"contacttypeid={search.ContactTypeId}");

            if (search.ContactSourceTypeId > 0)
                queryParams.Add($"contactsourcetypeid={search.ContactSourceTypeId}");

            if (search.KnowsUsById > 0)
                queryParams.Add($"knowsusbyid={search.KnowsUsById}");

            if (search.ContactCategoryTypeId > 0)
                queryParams.Add($"contactcategorytypeid={search.ContactCategoryTypeId}");

            if (search.ContactId != null && search.ContactId > 0)
                queryParams.Add($"contactid={search.ContactId}");

            if (search.CreateStartDate.HasValue)
                queryParams.Add($"createstartdate={search.CreateStartDate.Value:yyyy/MM/dd}");

            if (search.CreateEndDate.HasValue)
                queryParams.Add($"createenddate={search.CreateEndDate.Value:yyyy/MM/dd}");

            if (search.UpdateStartDate.HasValue)
                queryParams.Add($"updatestartdate={search.UpdateStartDate.Value:yyyy/MM/dd}");

            if (search.UpdateEndDate.HasValue)
                queryParams.Add($"updateenddate={search.UpdateEndDate.Value:yyyy/MM/dd}");

            if (search.HasFollowUpPlan != null)
                queryParams.Add($"hasfollowupplan={search.HasFollowUpPlan}");

            if (search.IsFavorite != null)
                queryParams.Add($"isfavorite={search.IsFavorite}");

            if (search.AgencyId != null && search.AgencyId > 0)
                queryParams.Add($"agencyid={search.AgencyId}");

            if (!string.IsNullOrEmpty(search.UserId))
                queryParams.Add($"userid={search.UserId}");

            if (search.HasActivity != null)
                queryParams.Add($"hasactivity={search.HasActivity}");

            if (!string.IsNullOrEmpty(search.OrderBy))
                queryParams.Add($"orderBy={WebUtility.UrlEncode(search.OrderBy)}");

            if (!string.IsNullOrEmpty(search.Order))
                queryParams.Add($"order={WebUtility.UrlEncode(search.Order)}");

            if (!string.IsNullOrEmpty(search.PropertyReference))
                queryParams.Add($"propertyReference={WebUtility.UrlEncode(search.PropertyReference)}");

            var queryString = string.Join("&", queryParams);
            // Unlike the list call, this path has no paging segment.
            var requestUri = $"api/contact/ExportToExcel?{queryString}";

            // Executar a requisição GET para o endpoint da exportação
            var response = await http.GetStringAsync(requestUri);

            // Retorna a resposta, que é a URL do arquivo
            return response;
        }

        /// <summary>
        /// A JSON null body is replaced by an empty ContactViewResponse, so callers never get null
        /// but may get an empty object. A 404 throws here, unlike GetByIdAsync, which turns it into
        /// a null result.
        /// </summary>
        public async Task<ContactViewResponse> GetContactByIdAsync(long contactId)
        {
            var requestUri = $"api/contact/GetContactById/{contactId}";

            var response = await http.GetFromJsonAsync<ContactViewResponse>(requestUri) ?? new ContactViewResponse();

            return response;
        }

        /// <summary>
        /// Throws on any non-success status, then reads the new contact's id from the body as a
        /// JSON number.
        /// </summary>
        public async Task<long> CreateContactAsync(CreateContactRequest request)
        {
            var response = await http.PostAsJsonAsync("api/contact", request);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<long>();
        }

        /// <summary>
        /// On failure the body is expected to be a JSON object of string pairs with a "Message"
        /// key, and that value becomes the text of the thrown InvalidOperationException. A body of
        /// any other shape makes the read itself throw.
        /// </summary>
        public async Task MergeContactsAsync(MergeContactsRequest request)
        {
            var response = await http.PostAsJsonAsync("api/contact/MergeContacts", request);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadFromJsonAsync<System.Collections.Generic.Dictionary<string, string>>();
                throw new InvalidOperationException(errorContent?["Message"]);
            }
        }

        /// <summary>
        /// Takes the same request model as MergeContactsAsync but posts it to the preview endpoint.
        /// A JSON null body becomes an empty preview.
        /// </summary>
        public async Task<MergeContactsPreviewResponse> GetMergeContactsPreviewAsync(MergeContactsRequest request)
        {
            var response = await http.PostAsJsonAsync("api/contact/MergeContactsPreview", request);

            response.EnsureSuccessStatusCode();

            var result = await response.Content.ReadFromJsonAsync<MergeContactsPreviewResponse>();

            return result ?? new MergeContactsPreviewResponse();
        }

        /// <summary>
        /// Has no fallback, so a JSON null body returns null; a non-success status throws.
        /// </summary>
        public async Task<ContactEditResponse?> GetContactEditByIdAsync(long contactId)
        {
            var requestUri = $"api/contact/GetContactEditById/{contactId}";
            var response = await http.GetFromJsonAsync<ContactEditResponse>(requestUri);
            return response;
        }

        /// <summary>
        /// A non-success status throws; it does not return false.
        /// </summary>
        public async Task<bool> CanDeleteContactAsync(long contactId)
        {
            var requestUri = $"api/contact/CanDeleteContact/{contactId}";

            var response = await http.GetFromJsonAsync<bool>(requestUri);

            return response;
        }

        /// <summary>
        /// On failure the raw body text, whatever its format, is placed in the
        /// InvalidOperationException message.
        /// </summary>
        public async Task DeleteContactByIdAsync(long contactId)
        {
            var requestUri = $"api/contact/DeleteContact/{contactId}";

            // Envia a requisição DELETE
            var response = await http.DeleteAsync(requestUri);

            // Se a resposta não for bem-sucedida, lança uma exceção
            if (!response.IsSuccessStatusCode)
            {
                var errorMessage = await response.Content.ReadAsStringAsync();
                throw new InvalidOperationException($"Failed to delete the contact: {errorMessage}");
            }
        }

        /// <summary>
        /// HttpClient.DeleteAsync cannot carry a body, so the DELETE is built as an
        /// HttpRequestMessage with JSON content. The ids are serialized with Newtonsoft as a plain
        /// array, such as [12,15].
        /// </summary>
        public async Task DeleteContactsBulkAsync(List<long> contactId)
        {
            var jsonContent = new StringContent(
                    JsonConvert.SerializeObject(contactId),
                    Encoding.UTF8,
                    "application/json"
                );


            var request = new HttpRequestMessage(HttpMethod.Delete, "api/contact/DeleteContactsBulk")
            {
                // Add the content to the request (body)
                Content = jsonContent
            };

            // Send the DELETE request
            var response = await http.SendAsync(request);

            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Error handling matches MergeContactsAsync, reading the "Message" value from a JSON
        /// object, but this method throws a plain Exception instead.
        /// </summary>
        public async Task UpdateContactAsync(long contactId, UpdateContactRequest request)
        {
            var requestUri = $"api/contact/{contactId}";

            var response = await http.PutAsJsonAsync(requestUri, request);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadFromJsonAsync<Dictionary<string, string>>();
                throw new Exception(errorContent?["Message"]);
            }
        }

        /// <summary>
        /// This PUT and the two that follow send their request model as JSON to a per-contact
        /// sub-route and throw on any non-success status.
        /// </summary>
        public async Task UpdateContactPhotoAsync(long contactId, UpdateContactPhotoRequest request)
        {
            var requestUri = $"api/contact/{contactId}/photo";
            var response = await http.PutAsJsonAsync(requestUri, request);
            response.EnsureSuccessStatusCode();
        }

        public async Task AuthorizeAgentAccessAsync(long contactId, UpdateContactAgentAccess request)
        {
            var requestUri = $"api/contact/{contactId}/agentAccess";
            var response = await http.PutAsJsonAsync(requestUri, request);
            response.EnsureSuccessStatusCode();
        }

        public async Task HandleIsFavoriteAsync(long contactId, UpdateContactFavorite request)
        {
            var requestUri = $"api/contact/{contactId}/isFavorite";
            var response = await http.PutAsJsonAsync(requestUri, request);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// The tuple encodes three outcomes. A null contact with a null second item means 404. A
        /// null contact with a value in the second item means 403, and that value is the OwnerName
        /// from the denial body. A filled contact means success. Any other failure status throws at
        /// EnsureSuccessStatusCode.
        /// </summary>
        public async Task<(ContactViewResponse? ContactViewResponse, string? UserId)> GetByIdAsync(long contactId)
        {
            var response = await http.GetAsync($"api/contact/{contactId}");

            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                // contact doesn't exist
                return (null, null);
            }

            // The 403 body is read as ContactAccessDeniedResponse. If that body is JSON null, both
            // items come back null, which looks the same as a 404.
            if (response.StatusCode == System.Net.HttpStatusCode.Forbidden)
            {
                // access denied
                var denied = await response.Content.ReadFromJsonAsync<ContactAccessDeniedResponse>();
                return (null, denied?.OwnerName);
            }

            response.EnsureSuccessStatusCode();

            var data = await response.Content.ReadFromJsonAsync<ContactViewResponse>();
            return (data, null);
        }

        /// <summary>
        /// Has no fallback, so a JSON null body returns null; a non-success status throws.
        /// </summary>
        public async Task<ContactViewResponse?> GetByProspectClientIdAsync(int prospectClientId)
        {
            var requestUri = $"api/contact/GetByProspectClientId/{prospectClientId}";
            var response = await http.GetFromJsonAsync<ContactViewResponse>(requestUri);
            return response;
        }

        /// <summary>
        /// Uses POST so the id list can travel as a JSON array in the body. A JSON null reply
        /// becomes an empty list.
        /// </summary>
        public async Task<List<ContactEmailViewResponse>> GetContactsByIdsList(List<long> contactIdsList)
        {
            var response = await http.PostAsJsonAsync("api/contact/GetContactsByIdsList", contactIdsList);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<List<ContactEmailViewResponse>>() ?? new List<ContactEmailViewResponse>();
        }

        /// <summary>
        /// A JSON null body becomes an empty ContactCategoryResponse.
        /// </summary>
        public async Task<ContactCategoryResponse> GetContactCategoryTotalsAsync()
        {
            var requestUri = $"api/contact/GetContactCategoryTotals";

            var response = await http.GetFromJsonAsync<ContactCategoryResponse>(requestUri) ?? new ContactCategoryResponse();
            return response;
        }

        public async Task SaveNoteAsync(long contactId, UpdateContactNoteRequest request)
        {
            var requestUri = $"api/contact/{contactId}/note";

            var response = await http.PutAsJsonAsync(requestUri, request);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Both ids travel in the path, and the POST has no body.
        /// </summary>
        public async Task SubscribeFollowUpPlan(long contactId, int followUpPlanId)
        {
            var requestUri = $"api/contact/subscribefollowupplan/{contactId}/{followUpPlanId}";

            var response = await http.PostAsync(requestUri, null);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// The plan id goes in the query string and the contact ids go as a JSON array in the body.
        /// </summary>
        public async Task SubscribeFollowUpPlanBulk(List<long> contactIds, int followUpPlanId)
        {
            var requestUri = $"api/contact/SubscribeFollowUpPlanBulk?followUpPlanId={followUpPlanId}";

            var response = await http.PostAsJsonAsync(requestUri, contactIds);
            response.EnsureSuccessStatusCode();
        }

        public async Task UnsubscribeFollowUpPlan(long contactId, int followUpPlanId)
        {
            var requestUri = $"api/contact/unsubscribefollowupplan/{contactId}/{followUpPlanId}";

            var response = await http.PostAsync(requestUri, null);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Takes no plan id; only the contact ids are posted.
        /// </summary>
        public async Task UnsubscribeFollowUpPlanBulk(List<long> contactIds)
        {
            var requestUri = $"api/contact/UnsubscribeFollowUpPlanBulk";

            var response = await http.PostAsJsonAsync(requestUri, contactIds);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// This method and the next two replace a JSON null body with an empty list; a non-success
        /// status throws.
        /// </summary>
        public async Task<List<ContactFollowUpPlanResponse>> GetAllContactFollowUpPlans()
        {
            var requestUri = $"api/contact/GetAllContactFollowUpPlans";

            var response = await http.GetFromJsonAsync<List<ContactFollowUpPlanResponse>>(requestUri) ?? new List<ContactFollowUpPlanResponse>();
            return response;
        }

        public async Task<List<ContactFollowUpPlanResponse>> GetAllFollowUpPlansByContactId(long contactId)
        {
            var requestUri = $"api/contact/GetAllFollowUpPlansByContactId/{contactId}";

            var response = await http.GetFromJsonAsync<List<ContactFollowUpPlanResponse>>(requestUri) ?? new List<ContactFollowUpPlanResponse>();
            return response;
        }

        public async Task<List<ContactFollowUpPlanResponse>> GetFollowUpAlerts()
        {
            return await http.GetFromJsonAsync<List<ContactFollowUpPlanResponse>>("api/contact/GetFollowUpAlerts") ?? new List<ContactFollowUpPlanResponse>();
        }

        /// <summary>
        /// Reads the count as a JSON number after checking the status.
        /// </summary>
        public async Task<int> GetFollowUpCountAlerts()
        {
            var response = await http.GetAsync("api/contact/GetFollowUpCountAlerts");
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<int>();
        }

        /// <summary>
        /// Takes a contactFollowUpPlanId, not a contact id, and posts with no body;
        /// ContactFollowUpRemove below follows the same pattern.
        /// </summary>
        public async Task ContactFollowUpDone(int contactFollowUpPlanId)
        {
            var requestUri = $"api/contact/ContactFollowUpDone/{contactFollowUpPlanId}";

            var response = await http.PostAsync(requestUri, null);
            response.EnsureSuccessStatusCode();
        }

        public async Task ContactFollowUpRemove(int contactFollowUpPlanId)
        {
            var requestUri = $"api/contact/ContactFollowUpRemove/{contactFollowUpPlanId}";

            var response = await http.PostAsync(requestUri, null);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// A JSON null body becomes an empty ScriptTextMergeResponse.
        /// </summary>
        public async Task<ScriptTextMergeResponse> GetFollowUpScript(int contactFollowUpPlanId)
        {
            var requestUri = $"api/contact/GetFollowUpScript/{contactFollowUpPlanId}";

            var response = await http.GetFromJsonAsync<ScriptTextMergeResponse>(requestUri) ?? new ScriptTextMergeResponse();
            return response;
        }

        public async Task ChangeCategoryAsync(long contactId, int contactCategoryTypeId)
        {
            // The category id is sent twice: in the route and as the JSON body.
            var response = await http.PutAsJsonAsync($"api/contact/ChangeCategory/{contactId}/{contactCategoryTypeId}", contactCategoryTypeId);
            response.EnsureSuccessStatusCode();
        }

        public async Task<List<ContactCategorySubTypeResponse>> GetContactCategorySubTypesAsync(long contactId)
        {
            return await http.GetFromJsonAsync<List<ContactCategorySubTypeResponse>>($"api/contact/CategorySubTypes/{contactId}") ?? new List<ContactCategorySubTypeResponse>();
        }

        /// <summary>
        /// Sends the file as multipart form data. Disposing the form at the end of the method also
        /// disposes the StreamContent and, with it, the caller's stream, so that stream can't be
        /// reused after this call.
        /// </summary>
        public async Task<ImportContactsPreviewResponse> ImportContactsPreviewAsync(Stream fileStream, string fileName, string contentType)
        {
            // Multipart form (needed because we upload a file)
            using var form = new MultipartFormDataContent();

            // Add file part
            var fileContent = new StreamContent(fileStream);

            // Optional: ensure correct Content-Type
            if (!string.IsNullOrWhiteSpace(contentType))
                fileContent.Headers.ContentType = new MediaTypeHeaderValue(contentType);

            // "file" must match the API parameter name: IFormFile file
            form.Add(fileContent, "file", fileName);

            // Call API
            var response = await http.PostAsync($"api/contact/ImportContactsPreview", form);

            // The exception carries the body text or, when the body is blank, the reason phrase,
            // together with the status code, so callers can branch on the status.
            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException(string.IsNullOrWhiteSpace(errorContent) ? response.ReasonPhrase : errorContent, null, response.StatusCode);
            }

            // Read response
            return await response.Content.ReadFromJsonAsync<ImportContactsPreviewResponse>() ?? new ImportContactsPreviewResponse();
        }

        /// <summary>
        /// Uses the same error handling as the preview method. On success the body is read as a
        /// JSON integer.
        /// </summary>
        public async Task<int> ImportContactsAsync(ImportContactsRequest importData)
        {
            var response = await http.PostAsJsonAsync($"api/contact/ImportContacts", importData);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException(string.IsNullOrWhiteSpace(errorContent) ? response.ReasonPhrase : errorContent, null, response.StatusCode);
            }

            return await response.Content.ReadFromJsonAsync<int>();
        }

        /// <summary>
        /// A JSON null body becomes an empty list.
        /// </summary>
        public async Task<List<ContactImportsErrorResponse>> GetContactImportErrorByIdAsync(int contactImportId)
        {
            var requestUri = $"api/contact/GetContactImportErrorByIdAsync/{contactImportId}";

            var response = await http.GetFromJsonAsync<List<ContactImportsErrorResponse>>(requestUri) ?? new List<ContactImportsErrorResponse>();
            return response;
        }

        /// <summary>
        /// Paging travels in the path, as in GetAllContactsAsync. There is no fallback, so a JSON
        /// null body returns null.
        /// </summary>
        public async Task<ListPagedResponse<ContactImportsResponse>> GetAllContactImportsAsync(int skip, int take)
        {
            var requestUri = $"api/contact/GetAllContactImportsAsync/{skip}/{take}";

            var response = await http.GetFromJsonAsync<ListPagedResponse<ContactImportsResponse>>(requestUri);

            return response;
        }

        /// <summary>
        /// Has no fallback, so a JSON null body returns null.
        /// </summary>
        public async Task<ContactImportsResponse> GetContactImportByIdAsync(int contactImportId)
        {
            var requestUri = $"api/contact/GetContactImportByIdAsync/{contactImportId}";

            var response = await http.GetFromJsonAsync<ContactImportsResponse>(requestUri);

            return response;
        }

        public async Task<List<ContactViewResponse>> GetContactsByBirthdayAsync(DateTime birthday)
        {
            // The date goes into the path as year-month-day with hyphens, and the time part is
            // dropped.
            return await http.GetFromJsonAsync<List<ContactViewResponse>>($"api/contact/GetContactsByBirthday/{birthday:yyyy-MM-dd}") ?? new List<ContactViewResponse>();
        }

        public async Task<List<ContactPropertiesListResponse>> GetContactPropertiesListByIdAsync(long contactId, int[] businessTypeId)
        {
            // Repeats the parameter once per id, so { 1, 3 } gives
            // businessTypeId=1&businessTypeId=3. An empty array gives an empty query and a URI
            // ending in '?'.
            string query = string.Join("&", businessTypeId.Select(id => $"businessTypeId={id}"));

            return await http.GetFromJsonAsync<List<ContactPropertiesListResponse>>($"api/contact/GetContactPropertiesListById/{contactId}?{query}") ?? new List<ContactPropertiesListResponse>();
        }

        public async Task<List<ContactBuyersListResponse>> GetContactBuyersListByIdAsync(long contactId, int[] businessTypeId)
        {
            // Builds the same repeated-parameter query as GetContactPropertiesListByIdAsync.
            string query = string.Join("&", businessTypeId.Select(id => $"businessTypeId={id}"));

            return await http.GetFromJsonAsync<List<ContactBuyersListResponse>>($"api/contact/GetContactBuyersListById/{contactId}?{query}") ?? new List<ContactBuyersListResponse>();
        }

        /// <summary>
        /// Has no fallback, so a JSON null body returns null.
        /// </summary>
        public async Task<ContactRgpdResponse> GetContactRgpdConsentAsync(long contactId)
        {
            var requestUri = $"api/contact/GetContactRgpdConsentAsync/{contactId}";
            var response = await http.GetFromJsonAsync<ContactRgpdResponse>(requestUri);
            return response;
        }

        public async Task UpdateContactRgpdConsentAsync(long contactId, ContactRgpdRequest request)
        {
            var requestUri = $"api/contact/UpdateContactRgpdConsent/{contactId}";

            var response = await http.PutAsJsonAsync(requestUri, request);
            response.EnsureSuccessStatusCode();
        }

        // api: GetAllContactsTags
        public async Task<List<string>> GetAllContactsTagsAsync()
        {
            // A JSON null body becomes an empty list.
            return await http.GetFromJsonAsync<List<string>>("api/contact/GetAllContactsTags") ?? new List<string>();
        }

        public async Task BulkAddContactTagAsync(List<long> contactIds, string tag)
        {
            // The anonymous object is serialized as {"contactIds":[...],"tag":"..."}, so the
            // property names come from the local variable names. Renaming either local changes the
            // JSON the server receives.
            var res = await http.PostAsJsonAsync("api/contact/BulkAddContactTag", new { contactIds, tag });
            res.EnsureSuccessStatusCode();
        }

        // ===== Follow-Up Plan Assignment Validation =====

        public async Task<FollowUpPlanAssignmentValidationResponse> ValidateFollowUpPlanAssignmentAsync(List<long> contactIds, int followUpPlanId)
        {
            // The plan id goes in the query string and the contact ids in the body. There is no
            // fallback, so a JSON null body returns null.
            var requestUri = $"api/contact/ValidateFollowUpPlanAssignment?followUpPlanId={followUpPlanId}";
            var response = await http.PostAsJsonAsync(requestUri, contactIds);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<FollowUpPlanAssignmentValidationResponse>();
        }

        // ===== Contact Channels (selective save) =====

        public async Task<(bool success, string? errorMessage)> PatchContactChannelsAsync(
            long contactId,
            PatchContactChannelsRequest request)
        {
            var requestUri = $"api/contact/PatchContactChannels/{contactId}";
            var response = await http.PatchAsJsonAsync(requestUri, request);

            // A 409 is turned into a failed result rather than an exception. The message is read
            // under the lowercase "message" key, and the default Dictionary lookup is
            // case-sensitive. An absent key yields a null message.
            if (response.StatusCode == System.Net.HttpStatusCode.Conflict)
            {
                // Conflict: read the message returned by the API.
                var body = await response.Content.ReadFromJsonAsync<Dictionary<string, string>>();
                var msg = body?.GetValueOrDefault("message");
                return (success: false, errorMessage: msg);
            }

            // Any other non-success status still throws, so the tuple reports only success or
            // conflict.
            response.EnsureSuccessStatusCode();
            return (success: true, errorMessage: null);
        }

        // Private Types

        private sealed class ContactComboBoxApiResponse
        {
            public int Count { get; set; }

            /// <summary>
            /// The empty-list default holds only when the JSON has no Items property. An explicit
            /// null still sets it to null, which is why callers apply their own fallback.
            /// </summary>
            public List<ContactListForComboBoxResponse> Items { get; set; } = new();
        }
    }
}
