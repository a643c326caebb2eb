namespace RealEstate.Shared.Helpers.PropertyPublicLink;

/// <summary>
/// One hero-image cell — an image with its title, subtitle and a fallback image.
/// </summary>
public sealed record Asset(
    int    Id,
    string Name,
    string SubText,
    string? ImageUrl,
    string? ThumbUrl,
    string Kind);
