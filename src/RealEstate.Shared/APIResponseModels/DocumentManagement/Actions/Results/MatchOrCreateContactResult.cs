namespace RealEstate.Shared.APIResponseModels.DocumentManagement.Actions.Results;

/// <summary>
/// Outcome of the contact match-or-create and property link-contact actions. <c>ContactId</c>
/// is the newly created or validated tbl_contacts.contactID, or <c>null</c> when no contact was matched.
/// </summary>
public sealed record MatchOrCreateContactResult
{
    /// <summary>tbl_contacts.contactID resolved/created. Null when no contact was matched.</summary>
    public long? ContactId { get; init; }

    /// <summary>True when the contact was inserted by this action; false when an existing match was linked as-is.</summary>
    public bool ContactCreated { get; init; }

    /// <summary>True when an existing contact was enriched; false when no update was needed or the contact was just created.</summary>
    public bool ContactUpdated { get; init; }
}
