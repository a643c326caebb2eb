/*
 * Immutable records that describe an entity linked to a document, how it was matched, and with
 * what confidence. An optional ContactSnapshot holds nullable name, fiscal id, phone and email
 * values.
 */
namespace RealEstate.Shared.APIResponseModels.DocumentManagement;

public sealed record DocumentRelatedItem
{
    /// <summary>
    /// "Property", "Owner", "Prospect"
    /// </summary>
    public DocumentRelatedItemKind Kind { get; init; }
    public long Id { get; init; }
    public string Label { get; init; } = string.Empty;
    public string? Reference { get; init; }
    /// <summary>
    /// "FiscalIdNumber", "PhoneNormalized"
    /// </summary>
    public string? MatchedBy { get; init; }
    /// <summary>
    /// Nullable like MatchedBy, so an item may carry no match evidence at all.
    /// </summary>
    public string? MatchedValue { get; init; }
    /// <summary>
    /// "High", "Medium"
    /// </summary>
    public DocumentRelatedItemConfidence Confidence { get; init; } = DocumentRelatedItemConfidence.Medium;
    public ContactSnapshot? Contact { get; init; }
    public int? ProspectPropertyId { get; init; }
}

public sealed record ContactSnapshot
{
    public string? FirstName { get; init; }
    public string? LastName { get; init; }
    public string? FiscalIdNumber { get; init; }
    public string? Phone { get; init; }
    public string? Email { get; init; }
}
