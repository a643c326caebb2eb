/*
 * Tree of an agency's users. The root lists agencies; each agency has two folder nodes, Staff and
 * Agents, and each folder holds a label, a count and user nodes. Shapes for property and award
 * entries are also declared here.
 */
namespace RealEstate.Shared.APIResponseModels.Agency;

public class AgencyUserTreeResponse
{
    /// <summary>
    /// Set to UtcNow when the object is built. A deserialized copy keeps the sender's value only if
    /// the payload includes one; otherwise it holds the receiver's build time.
    /// </summary>
    public DateTime GeneratedAtUtc { get; set; } = DateTime.UtcNow;
    public Dictionary<string, string>? TelemetryContext { get; set; }
    public List<AgencyUserTreeAgencyNode> Agencies { get; set; } = new List<AgencyUserTreeAgencyNode>();
}

public class AgencyUserTreeAgencyNode
{
    public int AgencyId { get; set; }
    public string Name { get; set; } = string.Empty;
    /// <summary>
    /// Both folders start empty, so Staff and Agents are never null unless set to null.
    /// </summary>
    public AgencyUserTreeFolderNode Staff { get; set; } = new AgencyUserTreeFolderNode();
    public AgencyUserTreeFolderNode Agents { get; set; } = new AgencyUserTreeFolderNode();
}

public class AgencyUserTreeFolderNode
{
    public string Label { get; set; } = string.Empty;
    /// <summary>
    /// Set apart from Users, so it can differ from Users.Count; nothing here keeps the two in step.
    /// </summary>
    public int Count { get; set; }
    public List<AgencyUserTreeUserNode> Users { get; set; } = new List<AgencyUserTreeUserNode>();
}

public class AgencyUserTreeUserPropertyNode
{
    public int ContractPropertyId { get; set; }
    public int PropertyId { get; set; }
    /// <summary>
    /// Nullable, unlike ContractPropertyId and PropertyId, which read as 0 when unset.
    /// </summary>
    public int? ProspectPropertyId { get; set; }
    public string ContractPropertyNumber { get; set; } = string.Empty;
    public string ContractStatus { get; set; } = string.Empty;
    public int ContractStatusTypeId { get; set; }
    public string Address { get; set; } = string.Empty;
    public decimal? Price { get; set; }
    public string? CoverImageUrl { get; set; }
}

public class AgencyUserTreeUserAwardNode
{
    public int AwardYear { get; set; }
    public string? Name { get; set; }
    public string? ImageUrl { get; set; }
}
