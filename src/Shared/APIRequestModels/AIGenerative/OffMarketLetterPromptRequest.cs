/*
 * Input for an AI off-market letter to a homeowner, carrying the agent's name, credentials, phone
 * and email plus property highlights as text; nothing here checks the phone or email format.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class OffMarketLetterPromptRequest : BasePromptRequest
    {
        public string HomeownerName { get; set; } = string.Empty;
        public string AgentName { get; set; } = string.Empty;
        public string Credentials { get; set; } = string.Empty;
        public string PropertyHighlights { get; set; } = string.Empty;
        public string AgentPhoneNumber { get; set; } = string.Empty;
        public string AgentEmailAddress { get; set; } = string.Empty;
    }
}
