namespace RealEstate.Shared.APIResponseModels.DocumentManagement.Actions;

/// <summary>
/// Contains the document id and all action results executed over a DocumentReview.
/// </summary>
public sealed record DocumentReviewResultResponse
{
    public int DocumentId { get; init; }
    /// <summary>
    /// Starts as an empty list, not null, when no actions are given.
    /// </summary>
    public List<DocumentActionResult> Actions { get; init; } = [];
}
