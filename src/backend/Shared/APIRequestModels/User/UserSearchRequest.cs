/*
 * Extends the shared search with email, agency and role filters; OnlyActive starts true but can be
 * set to null.
 */
using RealEstate.Shared.APIRequestModels.Common;

namespace RealEstate.Shared.APIRequestModels.User;

public class UserSearchRequest : SearchRequest
{
    public string? Email { get; set; }
    public int? AgencyId { get; set; }
    public string? RoleId { get; set; }

    public bool? OnlyActive { get; set; } = true;
}
