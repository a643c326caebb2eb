/*
 * Input for an AI reply drafted against the original email's text.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class EmailReplyPromptRequest : BasePromptRequest
    {
        public string OriginalEmail { get; set; } = string.Empty;
    }
}
