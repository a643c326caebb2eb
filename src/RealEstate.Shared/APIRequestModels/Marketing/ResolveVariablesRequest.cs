namespace RealEstate.Shared.APIRequestModels.Marketing;

/// <summary>
/// Payload for resolving the variables of a template against one of its persisted versions.
/// </summary>
public class ResolveVariablesRequest
{
    /// <summary>
    /// Guid is a value type, so omitted ids arrive as Guid.Empty rather than null.
    /// </summary>
    public Guid TemplateId { get; set; }

    /// <summary>
    /// Tenant discriminator.
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// Which persisted version to resolve against.
    /// </summary>
    public string Version { get; set; } = string.Empty;

    public List<ResolveVariablesNodeRequest> Nodes { get; set; } = new();
}
