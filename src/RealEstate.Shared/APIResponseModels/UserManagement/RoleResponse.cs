/*
 * Identifies a role by id and name; IsMaster may be absent.
 */
namespace RealEstate.Shared.APIResponseModels.UserManagement;

public class RoleResponse
{
    public string RoleId { get; set; }
    public string RoleName { get; set; }
    public bool? IsMaster { get; set; }
}
