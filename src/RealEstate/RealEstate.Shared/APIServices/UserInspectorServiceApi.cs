/*
 * Works with user-inspector records: it lists inspected users and sets an inspector record's
 * status or inspected user through bodyless PUTs. It also asks whether the current user is an
 * inspector. Failing responses throw HttpRequestException, raised by EnsureSuccessStatusCode or
 * GetFromJsonAsync.
 */
using RealEstate.Shared.APIResponseModels.UserInspector;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class UserInspectorServiceApi : IUserInspectorServiceApi
    {
        private readonly HttpClient _http;

        public UserInspectorServiceApi(HttpClient http)
        {
            _http = http;
        }

        public async Task<List<UserInspectorListResponse>?> GetAllUsersInspectedAsync()
        {
            // The leading slash resolves from the host root of the client's BaseAddress and drops
            // any path that BaseAddress carries. The other routes in this class do the same.
            string url = "/api/UserInspector/GetAllUsersInspected";

            return await _http.GetFromJsonAsync<List<UserInspectorListResponse>>(url);
        }


        public async Task SetUserInspectorStatus(int userInspectorId)
        {
            string url = $"/api/UserInspector/SetUserInspectorStatus/{userInspectorId}";
            var response = await _http.PutAsync(url, null);
            response.EnsureSuccessStatusCode();
        }


        public async Task UpdateInspectedUser(int userInspectorId, string inspectedUserId)
        {
            string url = $"/api/UserInspector/UpdateInspectedUser/{userInspectorId}/{inspectedUserId}";
            var response = await _http.PutAsync(url, null);
            response.EnsureSuccessStatusCode();
        }


        public async Task<bool> IsCurrentUserInspector()
        {
            string url = "/api/UserInspector/IsCurrentUserInspector";

            // The body must be a bare JSON true or false.
            return await _http.GetFromJsonAsync<bool>(url);
        }
    }
}
