/*
 * Input for an AI reply to a client concern given as free text.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class ClientConcernPromptRequest : BasePromptRequest
    {
        public string Concern { get; set; } = string.Empty;
    }
}
