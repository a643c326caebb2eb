/*
 * Extends OwnerActionRequest with a meeting's title, date, optional location and notes.
 */
namespace RealEstate.Shared.APIRequestModels.Owner
{
    public class ScheduleOwnerMeetingRequest : OwnerActionRequest
    {
        public string Title { get; set; } = string.Empty;
        public DateTime MeetingDate { get; set; }
        public string? Location { get; set; }
        public string? Notes { get; set; }
    }
}
