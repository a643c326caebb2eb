/*
 * Client-side wrapper that asks the server to send two kinds of email, a password reset and a
 * user-management notification, by posting the given data as JSON.
 */
using Newtonsoft.Json;
using RealEstate.Shared.APIRequestModels.UserManagement;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices
{
    public class MailjetServiceApi : IMailjetServiceApi
    {
        private readonly HttpClient _httpClient;

        public MailjetServiceApi(HttpClient http)
        {
            _httpClient = http;
        }

        public async Task SendEmailPasswordResetAsync(PasswordResetFormData formData)
        {
            var response = await _httpClient.PostAsJsonAsync($"/api/Mailjet/SendEmailPasswordReset", formData);

            // A failed send throws ApplicationException whose message ends with the server's raw
            // response body, so the server's explanation reaches the caller.
            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new ApplicationException("Error sending email with password: " + errorContent);
            }
        }

        public async Task SendUserManagementNotificationAsync(UserManagementNotificationEmailRequest request)
        {
            var response = await _httpClient.PostAsJsonAsync($"/api/Mailjet/SendUserManagementNotification", request);

            // Same failure handling as the password reset call, with its own message prefix.
            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new ApplicationException("Error sending user management notification email: " + errorContent);
            }
        }
    }
}
