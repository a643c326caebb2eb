namespace RealEstate.Shared.APIResponseModels.DocumentManagement;

public sealed record DocumentReviewBundleResponse
{
    public int DocumentId { get; init; }
    public int? RefDocumentTypeId { get; init; }
    public string? RefDocumentTypeName { get; init; }
    public string OriginalFileName { get; init; } = string.Empty;
    /// <summary>
    /// Defaults to an empty string, never null, when no link is set.
    /// </summary>
    public string SasUrl { get; init; } = string.Empty;   // blob link
    public int? ExistingContractPropertyId { get; init; }
    /// <summary>
    /// Actions and RelatedItems start as empty lists, so a bundle with nothing found carries empty
    /// collections instead of null.
    /// </summary>
    public List<Actions.DocumentActionProposal> Actions { get; init; } = [];
    public List<DocumentRelatedItem> RelatedItems { get; init; } = [];
    public bool IsAlreadyProcessed { get; init; }
    public string? AlreadyProcessedReference { get; init; }
    /// <summary>
    /// Populated when a property-search yields multiple matches for a
    /// review document — lets the client render an explicit choose-one
    /// dropdown instead of silently defaulting to Matches[0]. Empty for
    /// the standard "zero or one property match" flow.
    /// </summary>
    public List<PropertyMatchInfo> PropertyMatches { get; init; } = [];
}
