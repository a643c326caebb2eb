namespace RealEstate.Shared.APIResponseModels.DocumentManagement.Actions.Results;

/// <summary>
/// Outcome of the attach property document action.
/// </summary>
public sealed record AttachPropertyDocumentResult
{
    /// <summary>tbl_propertyDocuments.property_documentID for the attached row (or the existing row in conflict-update mode).</summary>
    public int PropertyDocumentId { get; init; }

    /// <summary>Public URL of the linked documentIndex row.</summary>
    public string DocumentUrl { get; init; } = string.Empty;
}
