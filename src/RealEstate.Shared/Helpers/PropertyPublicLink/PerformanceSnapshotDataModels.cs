/*
 * Positional records that only carry the values of a performance snapshot: summary counts, an
 * activity trend with dated sparkline points and KPIs, pipeline steps and feedback items, with no
 * logic of their own.
 */
using System;
using System.Collections.Generic;

namespace RealEstate.Shared.Helpers.PropertyPublicLink;

// Datové modely pro Performance Snapshot

public sealed record SpecCell(string Label, int Value);

/// <summary>
/// The feedback tone and the competitive position percent are nullable and may be absent.
/// </summary>
public sealed record SummaryData(
    int DaysOnMarket,
    int WebViews,
    int Visits,
    int Contacts,
    int ProposalsReceived,
    string? AggregateFeedbackTone,
    decimal? CompetitivePositionPercent);

public sealed record ActivityData(
    int TotalEvents,
    decimal Trend30dPercent,
    IReadOnlyList<SparklinePoint> Sparkline,
    IReadOnlyList<KpiItem> Kpis);

public sealed record SparklinePoint(DateTime Date, int Value);

public sealed record KpiItem(int Value, string Label, string Tooltip);

public sealed record PipelineStep(
    string Number,
    string Label,
    int Value,
    string Hint,
    bool Active);

/// <summary>
/// Tags is a mutable List, unlike the read-only lists in ActivityData.
/// </summary>
public sealed record FeedbackItem(
    string When,
    string Author,
    string Body,
    List<FeedbackTag> Tags,
    string Tone);
