namespace RealEstate.Shared.APIRequestModels.DocumentManagement.Actions.Payloads;

/// <summary>
/// Agent-resolved input (<c>AttachPropertyDocument</c>): the property is implied by the activity
/// that triggered the invocation; the document file comes from the message attachments.
/// <see cref="DocumentTypeId"/> is required — there is no agent triage, so the user picks the type.
/// </summary>
public sealed record AttachPropertyDocumentPayload
{
    /// <summary>The confirmed document type, as DocumentTypeEnum. Required.</summary>
    public required int DocumentTypeId { get; init; } = 2;

    /// <summary>Prefix for the property-document description; "File Name" is appended.</summary>
    public string? DescriptionPrefix { get; init; }

    /// <summary>Mark the invocation's contract composition section done after attaching.</summary>
    public bool LinkToContract { get; init; } = true;
}
