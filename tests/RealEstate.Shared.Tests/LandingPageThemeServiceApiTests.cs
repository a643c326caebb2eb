/*
 * Checks LandingPageThemeServiceApi. Listing sends includeInactive as a query flag and maps the
 * themes. Update and soft delete both turn an error status into InvalidOperationException. Its
 * message is the server's "message" code when the body carries one, and "UNEXPECTED_ERROR" when
 * the body is not such JSON.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.LandingPages;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class LandingPageThemeServiceApiTests
{
    [Fact]
    public async Task GetAll_SendsTheInactiveFlagAndMapsTheThemes()
    {
        var handler = new RecordingHandler(body: """
            [{"landingPageThemeId":2,"name":"Dark","slug":"dark","description":"Night","isActive":false}]
            """);
        var api = new LandingPageThemeServiceApi(handler.Client());

        var result = await api.GetAllAsync(includeInactive: true);

        // The flag is written in lowercase "true", unlike the "True" seen in the follow-up plan
        // query.
        Assert.Equal("api/landingpagethemes?includeInactive=true", handler.Last.PathAndQuery);
        var theme = Assert.Single(result);
        Assert.Equal(2, theme.LandingPageThemeId);
        Assert.Equal("dark", theme.Slug);
        Assert.False(theme.IsActive);
    }

    [Fact]
    public async Task Update_ErrorStatus_ThrowsTheServerCodeOrTheDefault()
    {
        // Queued answers: the update gets the 400 with a code, and the soft delete gets a 500
        // whose body is not JSON.
        var handler = new RecordingHandler()
            .Then(HttpStatusCode.BadRequest, """{"message":"THEME_SLUG_TAKEN"}""")
            .Then(HttpStatusCode.InternalServerError, "oops");
        var api = new LandingPageThemeServiceApi(handler.Client());

        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() =>
            api.UpdateAsync(2, new UpdateLandingPageThemeRequest { Name = "Dark", Slug = "dark" }));
        Assert.Equal("THEME_SLUG_TAKEN", ex.Message);
        Assert.Equal(HttpMethod.Put, handler.Last.Method);
        Assert.Equal("api/landingpagethemes/2", handler.Last.PathAndQuery);
        Assert.Equal("dark", JsonDocument.Parse(handler.Last.Body!).RootElement.GetProperty("slug").GetString());

        ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.SoftDeleteAsync(2));
        // With no code to read from "oops", the fixed default message is used.
        Assert.Equal("UNEXPECTED_ERROR", ex.Message);
    }
}
