using System.Collections.Generic;

namespace RealEstate.Shared.Helpers.PropertyPublicLink;

/// <summary>
/// One row in a market-rate chart — either the listing's own price (highlighted)
/// or a market benchmark.
/// </summary>
public sealed record MarketRow(
    string Label,
    decimal Value,
    int WidthPercent,
    bool IsUser,
    decimal? PricePerSqm = null);

/// <summary>
/// Market-rate summary for a listing: its own price, the chart rows, a quality score
/// and, when available, the relative position against comparable listings.
/// </summary>
public sealed record MarketData(
    decimal MyPrice,
    IReadOnlyList<MarketRow> Rows,
    int QualityScore,
    decimal? RelativePosition = null,
    int ZoneSampleCount = 0,
    string? ZoneLabel = null);
