/*
 * Defines the lighter per-row shape used for event lists and the yes/no/pending tally that both
 * the list and detail shapes embed. Both are property bags with no logic of their own.
 */
namespace RealEstate.Shared.APIResponseModels.NetworkEvents
{
    public class NetworkEventListResponse
    {
        public int NetworkEventId { get; set; }
        public string Title { get; set; } = string.Empty;
        public DateTime EventDate { get; set; }
        public string? Location { get; set; }
        public string? ImageUrl { get; set; }
        public int? AgencyId { get; set; }
        public string? AgencyName { get; set; }
        public List<NetworkEventTargetRoleResponse> TargetRoles { get; set; } = new List<NetworkEventTargetRoleResponse>();
        public bool IsActive { get; set; }
        public string CreatedByUserId { get; set; } = string.Empty;
        public string? CreatedByUserName { get; set; }
        public NetworkEventSummaryResponse Summary { get; set; } = new NetworkEventSummaryResponse();
    }

    /// <summary>
    /// The counts are non-nullable ints that start at zero; nothing here checks that they add up to
    /// the number of attendees.
    /// </summary>
    public class NetworkEventSummaryResponse
    {
        public int TotalYes { get; set; }
        public int TotalNo { get; set; }
        public int TotalPending { get; set; }
    }
}
