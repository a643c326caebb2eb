/*
 * Client for the signed-in user's own endpoints behind IUserServiceApi, issuing requests on the
 * injected HttpClient. Paths here have no leading slash, so they resolve relative to the client's
 * base address path rather than from the host root. Most calls return the deserialized model and
 * let HttpRequestException propagate on failure, with two status codes turned into null.
 */
using RealEstate.Shared.APIRequestModels.User;
using RealEstate.Shared.APIResponseModels.User;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class UserServiceApi(HttpClient http) : IUserServiceApi
    {
        public async Task<CurrentUserResponse?> GetUserContextAsync()
        {
            var endpoint = $"api/User/currentuser";

            try
            {
                var result = await http.GetFromJsonAsync<CurrentUserResponse>(endpoint);
                return result;
            }
            catch (HttpRequestException ex) when (ex.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                return null;
            }

        }

        public async Task<List<UserListResponse>> GetAllUsersForComboBoxAsync()
        {
            var endpoint = $"api/user/GetAllUsersForComboBox";

            var result = await http.GetFromJsonAsync<List<UserListResponse>>(endpoint);
            // A JSON null body becomes an empty list.
            return result ?? new List<UserListResponse>();
        }

        public async Task<UserResponse> GetUserById(string userId)
        {
            var endpoint = $"api/User/GetUserById/{userId}";

            return await http.GetFromJsonAsync<UserResponse>(endpoint);
        }

        public async Task<UserResponse> GetUserTermsAcceptanceStatusAsync()
        {
            var endpoint = $"api/User/UserTermsAcceptanceStatus";

            return await http.GetFromJsonAsync<UserResponse>(endpoint);
        }

        public async Task UpdateTermsAcceptedAsync()
        {
            var endpoint = $"api/User/UpdateTermsAccepted";

            // The POST carries no body; the endpoint alone marks the terms as accepted.
            var response = await http.PostAsync(endpoint, null);
            response.EnsureSuccessStatusCode();
        }

        public async Task<string?> GetUserIdByEmail(string email)
        {
            var endpoint = $"api/User/GetUserIdByEmail/{email}";
            var response = await http.GetAsync(endpoint);
            // 204 is checked first and means no user has that email; other failures then throw,
            // and a success returns the body text as-is.
            if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
                return null;

            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task UpdateUserAiSettings(UpdateUserRequest request)
        {
            var response = await http.PutAsJsonAsync($"api/User/UpdateUserAiSettings", request);

            if (!response.IsSuccessStatusCode)
            {
                // The error body is read as a string dictionary, and its "Message" entry becomes
                // the exception text.
                var error = await response.Content.ReadFromJsonAsync<Dictionary<string, string>>();
                throw new Exception(error?["Message"]);
            }
        }

        public async Task<UserResponse?> GetUserAiSettingsAsync()
        {
            var endpoint = $"api/User/GetUserAiSettings";

            return await http.GetFromJsonAsync<UserResponse>(endpoint);
        }

    }
}
