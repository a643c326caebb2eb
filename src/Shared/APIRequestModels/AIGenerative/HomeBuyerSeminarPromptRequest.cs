/*
 * Input for an AI home buyer seminar plan; the duration in hours is passed as text, not a number.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class HomeBuyerSeminarPromptRequest : BasePromptRequest
    {
        public string Audience { get; set; } = string.Empty;
        public string Topics { get; set; } = string.Empty;
        public string DurationHours { get; set; } = string.Empty;
    }
}
