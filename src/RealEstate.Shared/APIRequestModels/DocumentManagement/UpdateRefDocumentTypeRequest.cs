namespace RealEstate.Shared.APIRequestModels.DocumentManagement;

/// <summary>Body for updating a document type's admin-specified fields.</summary>
public sealed record UpdateRefDocumentTypeRequest
{
    /// <summary>The agent's classification criterion — what it means for a document to be of this type.</summary>
    public required string ClassificationCriteria { get; init; }

    /// <summary>
    /// Marked required so a body that omits it is rejected instead of defaulting to false.
    /// </summary>
    public required bool IsActive { get; init; }
}
