namespace RealEstate.Shared.APIRequestModels.DocumentManagement.Actions;

/// <summary>Body for confirming a held invocation together with its reviewed actions.</summary>
public sealed record DocumentReviewRequest
{
    /// <summary>
    /// Defaults to empty, so a body without Actions gives no actions instead of null.
    /// </summary>
    public List<DocumentActionRequest> Actions { get; init; } = [];
}
