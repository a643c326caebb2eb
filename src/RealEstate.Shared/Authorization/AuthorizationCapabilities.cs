namespace RealEstate.Shared.Authorization;

/// <summary>
/// Dictionary of boolean capability flags keyed by function attribute (for example <c>show_title</c>).
/// </summary>
public sealed class AuthorizationCapabilities
{
    public bool CanView { get; set; }

    public bool CanCreate { get; set; }

    public bool CanEdit { get; set; }

    public bool CanDelete { get; set; }

    /// <summary>
    /// The ordinal comparer makes flag names case-sensitive: "show_title" and "Show_Title" are
    /// different keys.
    /// </summary>
    public Dictionary<string, bool> Flags { get; set; } = new(StringComparer.Ordinal);

    /// <summary>
    /// A missing flag returns false, with value set to false.
    /// </summary>
    public bool TryGetFlag(string name, out bool value) => Flags.TryGetValue(name, out value);
}
