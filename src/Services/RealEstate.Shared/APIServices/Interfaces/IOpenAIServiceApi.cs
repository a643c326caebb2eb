/*
 * Two chat calls, one from a single prompt and one from a message list, each returning a string
 * reply.
 */
using RealEstate.Shared.APIRequestModels.OpenAI;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IOpenAIServiceApi
{
    Task<string> SimpleChatAsync(string prompt);
    Task<string> ChatCompletionAsync(List<AssistPromptRequest> messages);
}
