namespace RealEstate.Shared.Helpers.PropertyPublicLink;

/// <summary>
/// Snapshot of one catalogue partner shown under a portal.
/// </summary>
public sealed record Partner(
    int    ConnectorPartnerId,
    string Name,
    string LogoUrl,
    int    SortOrder,
    bool   IsVisible);
