/*
 * Declares public-link management for a contract property: create, fetch one or all, update
 * settings and delete, plus the two result types returned. A link is identified by an int id and a
 * Guid UniqueId. It carries a public URL, a creation time and an optional expiry.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

public interface IPropertyPublicLinkServiceApi
{
    Task<PropertyPublicLinkResult> CreateAsync(int contractPropertyId, long? contactId, int? expirationDays, string? visibleSections = null);
    /// <summary>
    /// Returns a nullable detail, so callers must handle the case of no link; the All variant
    /// returns a list instead.
    /// </summary>
    Task<PropertyPublicLinkDetail?> GetByContractPropertyAsync(int contractPropertyId);
    Task<List<PropertyPublicLinkDetail>> GetAllByContractPropertyAsync(int contractPropertyId);
    /// <summary>
    /// The three section strings here match the optional properties on PropertyPublicLinkDetail.
    /// </summary>
    Task<PropertyPublicLinkDetail> UpdateAsync(int propertyPublicLinkId, int? expirationDays, bool keepExpiration, string? visibleSections, string? sectionsOrder, string? sectionTexts);
    Task DeleteAsync(int propertyPublicLinkId);
}

/// <summary>
/// Result of CreateAsync; ExpiresAt is nullable, and expirationDays is nullable in the create call.
/// </summary>
public sealed class PropertyPublicLinkResult
{
    public int PropertyPublicLinkId { get; set; }
    public int ContractPropertyId { get; set; }
    public Guid UniqueId { get; set; }
    /// <summary>
    /// Starts as an empty string, so it is non-null even before it is set.
    /// </summary>
    public string PublicUrl { get; set; } = string.Empty;
    public DateTime CreatedAt { get; set; }
    public DateTime? ExpiresAt { get; set; }
}

/// <summary>
/// Same fields as the create result, plus the three optional section strings that UpdateAsync
/// takes.
/// </summary>
public sealed class PropertyPublicLinkDetail
{
    public int PropertyPublicLinkId { get; set; }
    public int ContractPropertyId { get; set; }
    public Guid UniqueId { get; set; }
    public string PublicUrl { get; set; } = string.Empty;
    public DateTime CreatedAt { get; set; }
    public DateTime? ExpiresAt { get; set; }
    public string? VisibleSections { get; set; }
    public string? SectionsOrder { get; set; }
    public string? SectionTexts { get; set; }
}
