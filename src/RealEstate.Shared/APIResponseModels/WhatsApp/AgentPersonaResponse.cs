/*
 * An agent's WhatsApp persona: the user id, display name, persona prompt, and the AiEnabled
 * switch.
 */
namespace RealEstate.Shared.APIResponseModels.WhatsApp
{
    public class AgentPersonaResponse
    {
        public string? UserId { get; set; }
        public string? AgentDisplayName { get; set; }
        public string? PersonaPrompt { get; set; }
        public bool AiEnabled { get; set; }
    }
}
