namespace RealEstate.Shared.APIRequestModels.DocumentManagement.Actions.Payloads;

/// <summary>
/// Agent-resolved input (<c>MatchOrCreateContact</c>). When <see cref="ContactId"/> is provided
/// the action links that existing contact and the value fields are optional. Otherwise the action
/// first matches an existing contact by <see cref="FiscalIdNumber"/> and then by
/// <see cref="Phone"/> and <see cref="Email"/>, creating one if none matches.
/// <see cref="Name"/>, <see cref="FiscalIdNumber"/>, <see cref="Phone"/> and <see cref="Email"/>
/// are all optional on the create path — whatever is missing can always be added later from the
/// contact screen. The remaining value fields apply to a match too: without their overwrite flag
/// they only fill a missing contact value, with it they replace the contact's current value.
/// </summary>
public sealed record MatchOrCreateContactPayload
{
    /// <summary>
    /// When set, link this existing contact directly — no match or create happens, and the value
    /// fields are not needed.
    /// </summary>
    public long? ContactId { get; init; }
    /// <summary>
    /// Ignored when ContactId is set. On a match it fills an empty name, or replaces it with
    /// OverwriteName.
    /// </summary>
    public string? Name { get; init; }
    /// <summary>
    /// Checked first when matching, before Phone and Email are tried.
    /// </summary>
    public string? FiscalIdNumber { get; init; }
    /// <summary>
    /// Used with Email as the second match step, only after FiscalIdNumber finds nothing.
    /// </summary>
    public string? Phone { get; init; }
    public string? Email { get; init; }

    /// <summary>For a match, replace the contact's current <see cref="Name"/> instead of only filling an empty one.</summary>
    public bool OverwriteName { get; init; }

    /// <summary>Same as <see cref="OverwriteName"/> for <see cref="FiscalIdNumber"/>.</summary>
    public bool OverwriteFiscalIdNumber { get; init; }

    /// <summary>Same as <see cref="OverwriteName"/> for <see cref="Phone"/>.</summary>
    public bool OverwritePhone { get; init; }

    /// <summary>Same as <see cref="OverwriteName"/> for <see cref="Email"/>.</summary>
    public bool OverwriteEmail { get; init; }
}
