/*
 * Pairs a role identifier that defaults to an empty string with an optional display name.
 */
namespace RealEstate.Shared.APIResponseModels.NetworkEvents
{
    public class NetworkEventTargetRoleResponse
    {
        public string RoleId { get; set; } = string.Empty;
        public string? RoleName { get; set; }
    }
}
