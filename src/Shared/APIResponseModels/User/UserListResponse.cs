/*
 * Row of a user listing, combining identity, photo, agent and agency links, role, contact details
 * and status flags; every member is nullable, so any may be absent.
 */
namespace RealEstate.Shared.APIResponseModels.User
{
    public class UserListResponse
    {
        public string? UserId { get; set; }
        public string? FullName { get; set; }
        public string? AliasName { get; set; }
        public string? Photo { get; set; }
        public int? AgentId { get; set; }
        public int? AgencyId { get; set; }
        public string? AgencyTypeName { get; set; }
        public string? AgencyName { get; set; }
        public string? ContractNumberPrefix { get; set; }
        public string? RoleName { get; set; }
        public string? Email { get; set; }
        public string? PhoneNumber { get; set; }
        /// <summary>
        /// Status and IsPending are nullable bools, so null must be handled apart from false.
        /// </summary>
        public bool? Status { get; set; }
        public bool? IsPending { get; set; }
        public string? Initials { get; set; }
        public string? GenderName { get; set; }
    }

}
