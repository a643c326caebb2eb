/*
 * Input for an AI open house invitation; the event date and time is free text, not a DateTime, so
 * no format is enforced here.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class OpenHouseInvitationPromptRequest : BasePromptRequest
    {
        public string PropertyDescription { get; set; } = string.Empty;
        public string AdditionalDetails { get; set; } = string.Empty;
        public string EventDateAndTime { get; set; } = string.Empty;
        public string PropertyAddress { get; set; } = string.Empty;
    }
}
