/*
 * Carries only the descriptive fields of an event (title, date, place, text and image), with no
 * agency, role, creator or response data.
 */
namespace RealEstate.Shared.APIResponseModels.NetworkEvents
{
    public class PendingNetworkEventResponse
    {
        public int NetworkEventId { get; set; }
        public string Title { get; set; } = string.Empty;
        public DateTime EventDate { get; set; }
        public string? Location { get; set; }
        public string? Description { get; set; }
        public string? ImageUrl { get; set; }
    }
}
