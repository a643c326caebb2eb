/*
 * One user in an agency user tree: agent id, profile data, role, active state, and lists of
 * property and award nodes.
 */
namespace RealEstate.Shared.APIResponseModels.Agency;

public class AgencyUserTreeUserNode
{
    public string UserId { get; set; } = string.Empty;
    public int? AgentId { get; set; }
    public string FullName { get; set; } = string.Empty;
    public string? Email { get; set; }
    public string? Photo { get; set; }
    public string? Role { get; set; }
    public bool IsActive { get; set; }
    /// <summary>
    /// Both lists start empty, so a user with no properties or awards gets empty lists rather than
    /// null.
    /// </summary>
    public List<AgencyUserTreeUserPropertyNode> Properties { get; set; } = new List<AgencyUserTreeUserPropertyNode>();
    public List<AgencyUserTreeUserAwardNode> Awards { get; set; } = new List<AgencyUserTreeUserAwardNode>();
}
