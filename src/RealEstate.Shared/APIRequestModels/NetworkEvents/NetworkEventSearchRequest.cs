/*
 * Holds optional network event filters: free text, a date range, active state, agency and one
 * target role id.
 */
namespace RealEstate.Shared.APIRequestModels.NetworkEvents
{
    public class NetworkEventSearchRequest
    {
        public string? SearchTerm { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool? IsActive { get; set; }
        public int? AgencyId { get; set; }
        public string? TargetRoleId { get; set; }
    }
}
