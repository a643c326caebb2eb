/*
 * Holds the full view of one network event. It adds Description and CreatedDate, which the list
 * shape leaves out, and otherwise mirrors the list fields.
 */
namespace RealEstate.Shared.APIResponseModels.NetworkEvents
{
    public class NetworkEventDetailResponse
    {
        public int NetworkEventId { get; set; }
        public string Title { get; set; } = string.Empty;
        public DateTime EventDate { get; set; }
        public string? Location { get; set; }
        public string? Description { get; set; }
        public string? ImageUrl { get; set; }
        public int? AgencyId { get; set; }
        public string? AgencyName { get; set; }
        /// <summary>
        /// Starts as an empty list, so TargetRoles can be enumerated without a null check when no
        /// roles are set.
        /// </summary>
        public List<NetworkEventTargetRoleResponse> TargetRoles { get; set; } = new List<NetworkEventTargetRoleResponse>();
        public bool IsActive { get; set; }
        public string CreatedByUserId { get; set; } = string.Empty;
        public string? CreatedByUserName { get; set; }
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// Created with all three counts at zero, so an event with no responses still carries a
        /// summary object.
        /// </summary>
        public NetworkEventSummaryResponse Summary { get; set; } = new NetworkEventSummaryResponse();
    }
}
