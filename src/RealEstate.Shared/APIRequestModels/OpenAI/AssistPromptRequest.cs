namespace RealEstate.Shared.APIRequestModels.OpenAI
{
    /// <summary>
    /// One message of a chat completion: who says it (system, user, assistant) and what.
    /// </summary>
    public class AssistPromptRequest
    {
        public string Role { get; set; } = string.Empty;
        public string Content { get; set; } = string.Empty;
    }
}
