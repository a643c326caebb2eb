/*
 * Sends chat requests to the server's OpenAI endpoints through the injected HttpClient and returns
 * the raw response body as text, without deserializing it. A non-success status throws
 * HttpRequestException from EnsureSuccessStatusCode before the body is read.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIServices.Interfaces;
using RealEstate.Shared.APIRequestModels.OpenAI;

namespace RealEstate.Shared.APIServices;

public class OpenAIServiceApi : IOpenAIServiceApi
{
    private readonly HttpClient _http;

    public OpenAIServiceApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<string> SimpleChatAsync(string prompt)
    {
        // The prompt is serialized as a bare JSON string, not wrapped in an object.
        var response = await _http.PostAsJsonAsync("api/openai/chat/simple", prompt);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsStringAsync() ?? "";
    }

    public async Task<string> ChatCompletionAsync(List<AssistPromptRequest> messages)
    {
        var response = await _http.PostAsJsonAsync("api/openai/chat/complete", messages);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsStringAsync() ?? "";
    }
}
