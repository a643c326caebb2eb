namespace RealEstate.Shared.Authorization;

/// <summary>
/// Capability flags for effective authorization. Complement named <see cref="AuthorizationFeatureKey"/> entries;
/// they control specialized behaviors (contacts routing, editor UI, download diagnostics, etc.).
/// </summary>
public static class AuthorizationCapabilityFlags
{
    // Configuration-driven behavioral flags
    public const string BillingOrganization = "billing:organization";
    /// <summary>
    /// Constants are baked into calling assemblies at compile time, so a changed value takes effect
    /// only after dependents rebuild.
    /// </summary>
    public const string BillingTotal = "billing:total";
    public const string ConfigCollaboration = "config:collaboration";
    public const string ConfigLeadRedirection = "config:lead-redirection";

    // Contact list/routing flags
    public const string ContactsAuthorizedAssociates = "contacts:authorized-associates";
    public const string ContactsAuthorizedTeamAssociates = "contacts:authorized-team-associates";
    public const string DashboardTabCaptations = "dashboard:tab-captations";
    public const string DashboardTabExpansion = "dashboard:tab-expansion";

    // Editor / download behavioral flags
    public const string MarketingCenterEditor = "marketing-center:editor";
    /// <summary>
    /// The value prefix differs from the constant name, so match on the string, not the name.
    /// </summary>
    public const string NoowersExplorerDownload = "noowers:download";
    public const string PropertyEditMediaOnly = "property:edit-media-only";
    public const string RankingDownloadImages = "ranking:download-images";

    // Ownership scope flags consumed by list and delete authorization.
    public const string ScopeAny = "scope:any";
    public const string ScopeAllAssociates = "scope:all-associates";
    public const string ScopeOwn = "scope:own";
    public const string ScopeTeam = "scope:team";
    public const string ScopeTeamOwnToggle = "scope:team-own-toggle";
    public const string ScopeOrganization = "scope:organization";
    public const string ScopeAllOrganizations = "scope:all-organizations";
    public const string ScopeLinkedAssociate = "scope:linked-associate";
}
