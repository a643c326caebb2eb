using System.Text.Json;

namespace RealEstate.Shared.APIRequestModels.DocumentManagement.Actions;

/// <summary>
/// One action to apply at review confirmation. <see cref="Payload"/> is kept raw here — it is
/// deserialized against the concrete shape matching <see cref="Kind"/> inside the review handler,
/// so one model covers every action kind.
/// </summary>
public sealed record DocumentActionRequest
{
    /// <summary>
    /// Selects which payload shape the review handler reads from Payload, and whether Confirmed
    /// applies.
    /// </summary>
    public required DocumentActionKind Kind { get; init; }

    /// <summary>
    /// Only meaningful with the <see cref="DocumentActionKind.RefundUnusedAd"/> kind: <c>true</c>
    /// confirms the platform-API refund; <c>false</c> skips it for a manually refunded ad (the bill
    /// shows "unused"). Defaults to <c>true</c>. Ignored for every other kind.
    /// </summary>
    public bool Confirmed { get; init; } = true;
    /// <summary>
    /// Kept raw, so its JSON must match the payload type for Kind; nothing here checks that
    /// pairing.
    /// </summary>
    public required JsonElement Payload { get; init; }
}
