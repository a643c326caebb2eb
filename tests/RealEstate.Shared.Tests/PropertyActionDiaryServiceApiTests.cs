/*
 * Checks that toggling a property diary action posts to a path built from the property id and the
 * escaped action key, then reads back the diary counts and actions. Errors throw
 * InvalidOperationException with the server's text, or a Spanish status message when the body is
 * blank.
 */
using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class PropertyActionDiaryServiceApiTests
{
    [Fact]
    public async Task Toggle_PostsEscapedKeyAndReadsDiary()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """{"totalCount":2,"doneCount":1,"actions":[{"actionKey":"photo shoot","label":"Photos","isDone":true}]}""");
        var api = new PropertyActionDiaryServiceApi(handler.Client());

        var diary = await api.ToggleAsync(5, "photo shoot");

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        // The space in the key is percent-encoded so the key stays a single path segment.
        Assert.Equal("api/PropertyActionDiary/Toggle/5/photo%20shoot", handler.Last.PathAndQuery);
        Assert.Equal(1, diary!.DoneCount);
        Assert.True(Assert.Single(diary.Actions).IsDone);
    }

    [Fact]
    public async Task Toggle_ErrorThrowsServerMessageOrStatus()
    {
        var api = new PropertyActionDiaryServiceApi(new RecordingHandler(HttpStatusCode.Conflict, "Automatic action").Client());
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.ToggleAsync(5, "k"));
        Assert.Equal("Automatic action", ex.Message);

        // A body of a single space counts as no message, so the status fallback is used.
        api = new PropertyActionDiaryServiceApi(new RecordingHandler(HttpStatusCode.Conflict, " ").Client());
        ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.ToggleAsync(5, "k"));
        Assert.Equal("El servidor devolvió 409.", ex.Message);
    }
}
