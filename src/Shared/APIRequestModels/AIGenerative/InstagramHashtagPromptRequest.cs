/*
 * Input for AI Instagram hashtags on a topic; Quantity defaults to 10.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class InstagramHashtagPromptRequest : BasePromptRequest
    {
        public string Topic { get; set; } = string.Empty;
        public int Quantity { get; set; } = 10;
    }
}
