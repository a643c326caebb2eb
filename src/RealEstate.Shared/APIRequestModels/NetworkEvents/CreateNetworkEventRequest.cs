/*
 * Carries a new network event: title, date, optional location, description and image, an optional
 * agency, and the role ids it targets.
 */
namespace RealEstate.Shared.APIRequestModels.NetworkEvents
{
    public class CreateNetworkEventRequest
    {
        public string Title { get; set; } = string.Empty;
        public DateTime EventDate { get; set; }
        public string? Location { get; set; }
        public string? Description { get; set; }
        public string? ImageUrl { get; set; }
        public int? AgencyId { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<string> TargetRoleIds { get; set; } = new List<string>();
    }
}
