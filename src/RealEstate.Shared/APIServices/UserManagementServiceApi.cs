/*
 * Wraps the server's user-management, user-integration and lookup endpoints behind
 * IUserManagementServiceApi, turning each call into an HTTP request on the injected HttpClient and
 * each response into a model or an exception. Query strings are built by collecting optional
 * name=value pairs in a list and joining them with '&'. Failures surface in three ways: some calls
 * let EnsureSuccessStatusCode or GetFromJsonAsync throw HttpRequestException, some throw with the
 * raw response body appended, and the rest pass the response through the two private helpers at
 * the end, which pull a readable message out of the error body. Localized texts from the injected
 * IStringLocalizer are used for integration-token failures and for empty results.
 */
using Microsoft.Extensions.Localization;
using RealEstate.Shared.APIRequestModels.User;
using RealEstate.Shared.APIRequestModels.UserManagement;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.User;
using RealEstate.Shared.APIResponseModels.UserManagement;
using RealEstate.Shared.APIServices.Interfaces;
using RealEstate.Shared.Resources;
using System.Net.Http.Json;
using System.Text.Json;


namespace RealEstate.Shared.APIServices
{
    /// <summary>
    /// Both dependencies come from the primary constructor and are captured for use by every
    /// method; the class holds no other state.
    /// </summary>
    public class UserManagementServiceApi(
        HttpClient http,
        IStringLocalizer<RealEstateResources> stringLocalizer) : IUserManagementServiceApi
    {
        public async Task CreateUserAsync(CreateUserRequest request)
        {
            var result = await http.PostAsJsonAsync($"/api/UserManagement/CreateUser", request);

            // On failure the message comes from ExtractErrorMessageAsync; if the body was blank it
            // returns null and the fixed text is used instead.
            if (!result.IsSuccessStatusCode)
            {
                throw new ApplicationException(await ExtractErrorMessageAsync(result) ?? "Error creating user");
            }
        }

        public async Task<UserEditResponse?> GetUserAsync(string? email = null, string? userId = null)
        {
            var queryParams = new List<string>();
            if (!string.IsNullOrWhiteSpace(email))
                queryParams.Add($"email={System.Net.WebUtility.UrlEncode(email)}");
            if (!string.IsNullOrWhiteSpace(userId))
                queryParams.Add($"userId={System.Net.WebUtility.UrlEncode(userId)}");
            var endpoint = $"/api/UserManagement/GetUser?{string.Join("&", queryParams)}";

            var response = await http.GetAsync(endpoint);

            // A 404 is treated as "no such user" and becomes null, so it is checked before
            // EnsureSuccessStatusCode, which would otherwise throw for it.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                return null;

            response.EnsureSuccessStatusCode();

            return await response.Content.ReadFromJsonAsync<UserEditResponse>();
        }

        public async Task<ListPagedResponse<UserListResponse>> GetAllUsersAsync(int skip, int take, UserSearchRequest search)
        {
            var queryParams = new List<string>();

            if (!string.IsNullOrWhiteSpace(search.SearchTerm))
                queryParams.Add($"searchTerm={System.Net.WebUtility.UrlEncode(search.SearchTerm)}");

            // This pair is added unconditionally and lowercased, so a true flag is sent as "true"
            // rather than "True".
            queryParams.Add($"onlyActive={search.OnlyActive.ToString()?.ToLower()}");

            if (search.AgencyId.HasValue)
                queryParams.Add($"agencyId={search.AgencyId}");

            if (!string.IsNullOrWhiteSpace(search.RoleId))
                queryParams.Add($"roleId={search.RoleId}");

            var queryString = string.Join("&", queryParams);

            // skip and take go in the path rather than the query, e.g. skip 20 and take 10 with no
            // filters but the flag gives "/GetAllUsers/20/10?onlyActive=false".
            var endpoint = $"/api/UserManagement/GetAllUsers/{skip}/{take}?{queryString}";

            // GetFromJsonAsync throws HttpRequestException on a non-success status, so errors are
            // not wrapped here.
            return await http.GetFromJsonAsync<ListPagedResponse<UserListResponse>>(endpoint);
        }

        public async Task UpdateUserAsync(UserEditRequest request)
        {
            var response = await http.PutAsJsonAsync($"/api/UserManagement/UpdateUser", request);

            if (!response.IsSuccessStatusCode)
            {
                // The whole response body is appended to the message unparsed, unlike
                // CreateUserAsync, which extracts a single field.
                var error = await response.Content.ReadAsStringAsync();
                throw new ApplicationException("Erro ao atualizar utilizador: " + error);
            }
        }

        public async Task UpdateUserPasswordAsync(UserEditRequest request)
        {
           var response = await http.PostAsJsonAsync($"/api/UserManagement/UpdateUserPassword", request);

           if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                throw new ApplicationException("Error updating password " + error);
            }
        }

		public async Task CreateUserTokenAsync(UpdateUserTokensRequest request)
        {
            var response = await http.PostAsJsonAsync($"/api/UserManagement/CreateUserToken", request);

            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                throw new ApplicationException("Error creating token: " + error);
            }
        }

        public async Task DeleteUserTokenAsync(int userTokenId)
        {
            var response = await http.DeleteAsync($"/api/UserManagement/DeleteUserToken/{userTokenId}");

            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                throw new ApplicationException("Error deleting token: " + error);
            }
        }

        /// <summary>
        /// The five integration-token methods below share one shape: POST the request, on failure
        /// throw an ApplicationException whose localized format text receives the error body (or an
        /// HTTP status line) as its argument, and on success return the updated user.
        /// </summary>
        public async Task<UserEditResponse?> GenerateMetricoolTokenAsync(MetricoolTokenRequest request)
        {
            var response = await http.PostAsJsonAsync($"/api/UserIntegrations/Metricool/Generate", request);

            if (!response.IsSuccessStatusCode)
            {
                var error = await ReadErrorContentWithFallbackAsync(response);
                throw new ApplicationException(string.Format(
                    stringLocalizer["UserManagement.SocialMoon.GenerateTokenFailed"].Value,
                    error));
            }

            // A body that deserializes to null also throws, so a completed call hands back a
            // non-null user despite the nullable return type.
            return await response.Content.ReadFromJsonAsync<UserEditResponse>()
                ?? throw new ApplicationException(stringLocalizer["UserManagement.UserDataReloadFailed"].Value);
        }

        public async Task<UserEditResponse?> RefreshMetricoolTokenAsync(MetricoolTokenRequest request)
        {
            var response = await http.PostAsJsonAsync($"/api/UserIntegrations/Metricool/Refresh", request);

            if (!response.IsSuccessStatusCode)
            {
                var error = await ReadErrorContentWithFallbackAsync(response);
                throw new ApplicationException(string.Format(
                    stringLocalizer["UserManagement.SocialMoon.RefreshTokenFailed"].Value,
                    error));
            }

            return await response.Content.ReadFromJsonAsync<UserEditResponse>()
                ?? throw new ApplicationException(stringLocalizer["UserManagement.UserDataReloadFailed"].Value);
        }

        public async Task<UserEditResponse?> DeleteMetricoolTokenAsync(MetricoolTokenRequest request)
        {
            var response = await http.PostAsJsonAsync($"/api/UserIntegrations/Metricool/Delete", request);

            if (!response.IsSuccessStatusCode)
            {
                var error = await ReadErrorContentWithFallbackAsync(response);
                throw new ApplicationException(string.Format(
                    stringLocalizer["UserManagement.SocialMoon.DeleteTokenFailed"].Value,
                    error));
            }

            return await response.Content.ReadFromJsonAsync<UserEditResponse>()
                ?? throw new ApplicationException(stringLocalizer["UserManagement.UserDataReloadFailed"].Value);
        }

        public async Task<UserEditResponse?> GeneratePropdataTokenAsync(PropdataTokenRequest request)
        {
            var response = await http.PostAsJsonAsync($"/api/UserIntegrations/Propdata/Generate", request);

            if (!response.IsSuccessStatusCode)
            {
                var error = await ReadErrorContentWithFallbackAsync(response);
                throw new ApplicationException(string.Format(
                    stringLocalizer["UserManagement.DataMoon.GenerateTokenFailed"].Value,
                    error));
            }

            return await response.Content.ReadFromJsonAsync<UserEditResponse>()
                ?? throw new ApplicationException(stringLocalizer["UserManagement.UserDataReloadFailed"].Value);
        }

        public async Task<UserEditResponse?> DeletePropdataTokensAsync(PropdataTokenRequest request)
        {
            var response = await http.PostAsJsonAsync($"/api/UserIntegrations/Propdata/Delete", request);

            if (!response.IsSuccessStatusCode)
            {
                var error = await ReadErrorContentWithFallbackAsync(response);
                throw new ApplicationException(string.Format(
                    stringLocalizer["UserManagement.DataMoon.DeleteTokenFailed"].Value,
                    error));
            }

            return await response.Content.ReadFromJsonAsync<UserEditResponse>()
                ?? throw new ApplicationException(stringLocalizer["UserManagement.UserDataReloadFailed"].Value);
        }

        public async Task<List<RoleResponse>> GetAllRolesAsync()
        {
            var endpoint = $"/api/UserManagement/GetAllRoles";

            var response = await http.GetAsync(endpoint);
            response.EnsureSuccessStatusCode();

            var result = await response.Content.ReadFromJsonAsync<List<RoleResponse>>();
            // A null body (JSON null) yields an empty list rather than null, so callers can
            // enumerate the result directly.
            return result ?? new List<RoleResponse>();
        }

        public async Task<InitialsSettingsResponse> GetInitialsSettingsAsync()
        {
            var result = await http.GetFromJsonAsync<InitialsSettingsResponse>("/api/UserManagement/Initials/Settings");

            // Unlike the list methods, a null settings body is not replaced with a default; it
            // raises a localized ApplicationException.
            if (result == null)
            {
                throw new ApplicationException(stringLocalizer["UserManagement.InitialsSettingsLoadFailed"].Value);
            }

            return result;
        }

        public async Task<InitialsValidationResponse> ValidateInitialsAsync(string initials, string? userId = null)
        {
            // initials are always sent and URL-encoded; userId is appended only when not blank.
            var queryParams = new List<string>
            {
                $"initials={System.Net.WebUtility.UrlEncode(initials)}"
            };

            if (!string.IsNullOrWhiteSpace(userId))
            {
                queryParams.Add($"userId={System.Net.WebUtility.UrlEncode(userId)}");
            }

            var endpoint = $"/api/UserManagement/Initials/Validate?{string.Join("&", queryParams)}";
            var response = await http.GetAsync(endpoint);
            response.EnsureSuccessStatusCode();

            var result = await response.Content.ReadFromJsonAsync<InitialsValidationResponse>();
            // A null body does not throw; it becomes a result marked both invalid and unavailable,
            // carrying a localized message, so callers see a normal rejected validation.
            return result ?? new InitialsValidationResponse
            {
                IsValid = false,
                IsAvailable = false,
                ErrorMessage = stringLocalizer["UserManagement.InitialsValidationFailed"].Value
            };
        }

        public async Task<List<SalesDirectorResponse>> GetSalesDirectorsAsync(int? agencyId = null, string? userId = null)
        {
            var queryParams = new List<string>();
            if (agencyId.HasValue)
                queryParams.Add($"agencyId={agencyId.Value}");
            if (!string.IsNullOrWhiteSpace(userId))
                queryParams.Add($"userId={System.Net.WebUtility.UrlEncode(userId)}");

            // The "?" is appended only when there is at least one parameter, so a call with no
            // filters requests the bare path.
            var endpoint = $"/api/UserManagement/SalesDirectors";
            if (queryParams.Count > 0)
                endpoint += $"?{string.Join("&", queryParams)}";

            var response = await http.GetAsync(endpoint);
            response.EnsureSuccessStatusCode();

            var result = await response.Content.ReadFromJsonAsync<List<SalesDirectorResponse>>();
            return result ?? new List<SalesDirectorResponse>();
        }

        public async Task<List<ProviderPlanResponse>> GetProviderPlansAsync()
        {
            var response = await http.GetAsync("/api/UserManagement/ProviderPlans");
            response.EnsureSuccessStatusCode();

            var result = await response.Content.ReadFromJsonAsync<List<ProviderPlanResponse>>();
            return result ?? new List<ProviderPlanResponse>();
        }

        public async Task TransferAgentAgencyAsync(TransferAgentAgencyRequest request)
        {
            var response = await http.PostAsJsonAsync($"/api/UserManagement/TransferAgentAgency", request);

            if (!response.IsSuccessStatusCode)
            {
                // The JSON message or title is preferred; only a blank body makes
                // ExtractErrorMessageAsync return null, and then the fallback yields a status line
                // such as "HTTP 404 - Not Found".
                var errorMessage = await ExtractErrorMessageAsync(response);
                if (errorMessage == null)
                {
                    errorMessage = await ReadErrorContentWithFallbackAsync(response);
                }

                throw new System.Exception(errorMessage);
            }
        }

        /// <summary>
        /// Returns the raw body when it has any non-whitespace text; otherwise it builds "HTTP
        /// &lt;code&gt; - &lt;reason&gt;", using the localized empty-response text when the
        /// response has no reason phrase.
        /// </summary>
        private async Task<string> ReadErrorContentWithFallbackAsync(HttpResponseMessage response)
        {
            var rawContent = await response.Content.ReadAsStringAsync();
            if (!string.IsNullOrWhiteSpace(rawContent))
                return rawContent;

            var emptyResponseMessage = stringLocalizer["Common.EmptyResponse"].Value;
            var reasonPhrase = response.ReasonPhrase;
            return $"HTTP {(int)response.StatusCode} - {reasonPhrase ?? emptyResponseMessage}";
        }

        /// <summary>
        /// Returns null for a blank body, the string "message" property if present, else the string
        /// "title" property, else the raw body text unchanged.
        /// </summary>
        private static async Task<string?> ExtractErrorMessageAsync(HttpResponseMessage response)
        {
            var rawContent = await response.Content.ReadAsStringAsync();
            if (string.IsNullOrWhiteSpace(rawContent))
                return null;

            try
            {
                // Any parse failure, or a root that is not a JSON object (TryGetProperty throws
                // then), lands in the empty catch and falls through to returning the raw text, so
                // callers still get the body as the message.
                using var document = JsonDocument.Parse(rawContent);

                if (document.RootElement.TryGetProperty("message", out var messageElement) &&
                    messageElement.ValueKind == JsonValueKind.String)
                {
                    return messageElement.GetString();
                }

                if (document.RootElement.TryGetProperty("title", out var titleElement) &&
                    titleElement.ValueKind == JsonValueKind.String)
                {
                    return titleElement.GetString();
                }
            }
            catch
            {
            }

            return rawContent;
        }
    }
}
