/*
 * Checks MailjetServiceApi. The password-reset call posts its form data as camelCase JSON. A
 * failing user-management notification throws ApplicationException, whose message joins a fixed
 * prefix with the raw server body.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.UserManagement;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class MailjetServiceApiTests
{
    [Fact]
    public async Task SendEmailPasswordReset_PostsTheFormData()
    {
        var handler = new RecordingHandler();
        var api = new MailjetServiceApi(handler.Client());

        // The call returns nothing that is checked; only the recorded request matters here.
        await api.SendEmailPasswordResetAsync(new PasswordResetFormData { Email = "ana@agency.test", Name = "Ana", Password = "S3cret!" });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/Mailjet/SendEmailPasswordReset", handler.Last.PathAndQuery);
        var body = JsonDocument.Parse(handler.Last.Body!).RootElement;
        Assert.Equal("ana@agency.test", body.GetProperty("email").GetString());
        // The password is sent in the JSON body exactly as given.
        Assert.Equal("S3cret!", body.GetProperty("password").GetString());
    }

    [Fact]
    public async Task SendUserManagementNotification_ErrorStatus_ThrowsWithTheServerBody()
    {
        var handler = new RecordingHandler(HttpStatusCode.BadGateway, "Mailjet unreachable");
        var api = new MailjetServiceApi(handler.Client());

        var ex = await Assert.ThrowsAsync<ApplicationException>(() => api.SendUserManagementNotificationAsync(
            new UserManagementNotificationEmailRequest { TemplateId = 42, RecipientEmail = "ana@agency.test" }));

        Assert.Equal("api/Mailjet/SendUserManagementNotification", handler.Last.PathAndQuery);
        // The message is the fixed prefix, a colon, then the 502 body unchanged.
        Assert.Equal("Error sending user management notification email: Mailjet unreachable", ex.Message);
    }
}
