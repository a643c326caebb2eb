using System;
using System.Collections.Generic;

namespace RealEstate.Shared.Helpers.PropertyPublicLink;

// Datové modely pro Performance Snapshot

public sealed record SpecCell(string Label, int Value);

public sealed record SummaryData(
    int DaysOnMarket,
    int Views,
    int Visits,
    int Contacts,
    int ProposalsCount,
    string FeedbackTone,
    decimal? PricePositionPercent);

public sealed record ActivityData(
    int Views,
    decimal DeltaPercent,
    IReadOnlyList<SparklinePoint> SparklineData,
    IReadOnlyList<KpiItem> Kpis);

public sealed record SparklinePoint(DateTime Date, int Value);

public sealed record KpiItem(int Value, string Label, string Tooltip);

public sealed record PipelineStep(
    string Number,
    string Label,
    int Value,
    string Hint,
    bool Active);

public sealed record FeedbackItem(
    string Date,
    string Who,
    string Quote,
    List<FeedbackTag> Tags,
    string Tone);
