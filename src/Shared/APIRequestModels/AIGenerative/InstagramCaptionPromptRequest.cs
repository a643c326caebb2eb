/*
 * Input for an AI Instagram caption written from a photo description.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class InstagramCaptionPromptRequest : BasePromptRequest
    {
        public string PhotoDescription { get; set; } = string.Empty;
    }
}
