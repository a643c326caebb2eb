/*
 * Input for an AI-written email from free-text details of its content.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class EmailWriterPromptRequest : BasePromptRequest
    {
        public string EmailDetails { get; set; } = string.Empty;
    }
}
