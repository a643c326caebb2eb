/*
 * Input for an AI agent bio: agent details plus the inherited generation settings.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class AgentBioPromptRequest : BasePromptRequest
    {
        public string AgentInformation { get; set; } = string.Empty;
    }
}
