/*
 * Describes one user on an event's attendee list: identity, agency, role and the response status
 * given, all as settable properties with no logic.
 */
namespace RealEstate.Shared.APIResponseModels.NetworkEvents
{
    public class NetworkEventAttendeeResponse
    {
        /// <summary>
        /// Starts as an empty string so the key field is never null, while every other member may
        /// be.
        /// </summary>
        public string UserId { get; set; } = string.Empty;
        public string? UserName { get; set; }
        public string? Photo { get; set; }
        public string? Initials { get; set; }
        public int? AgencyId { get; set; }
        public string? AgencyName { get; set; }
        public string? RoleId { get; set; }
        public string? RoleName { get; set; }
        public int? NetworkEventResponseStatusId { get; set; }
        public string? NetworkEventResponseStatusName { get; set; }
        public DateTime? RespondedAt { get; set; }
    }
}
