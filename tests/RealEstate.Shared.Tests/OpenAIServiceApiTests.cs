/*
 * Checks that a chat completion posts the whole message list as a JSON array to the chat endpoint
 * and hands back the response body unchanged as the answer text.
 */
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.OpenAI;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class OpenAIServiceApiTests
{
    [Fact]
    public async Task ChatCompletion_PostsTheMessagesAndReturnsTheAnswer()
    {
        var handler = new RecordingHandler(body: "Three bedrooms, sea view.");
        var api = new OpenAIServiceApi(handler.Client());

        var answer = await api.ChatCompletionAsync(new List<AssistPromptRequest>
        {
            new() { Role = "system", Content = "You write listings." },
            new() { Role = "user", Content = "Describe the flat." }
        });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/openai/chat/complete", handler.Last.PathAndQuery);
        // The body's root is the array itself, with no wrapper object, and each message keeps its
        // role and content under camel-case names in the order given.
        var messages = JsonDocument.Parse(handler.Last.Body!).RootElement;
        Assert.Equal(2, messages.GetArrayLength());
        Assert.Equal("user", messages[1].GetProperty("role").GetString());
        Assert.Equal("Describe the flat.", messages[1].GetProperty("content").GetString());
        Assert.Equal("Three bedrooms, sea view.", answer);
    }
}
