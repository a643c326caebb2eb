using System.Collections.Generic;

namespace RealEstate.Shared.Helpers.PropertyPublicLink;

/// <summary>
/// One marketplace the listing is published to, with its status, an optional logo,
/// an optional link to the ad itself and the partners shown for it.
/// </summary>
public sealed record Portal(
    string Label,
    string Tone,
    bool   Highlight,
    string? Logo = null,
    string? Link = null,
    IReadOnlyList<Partner>? Partners = null);
