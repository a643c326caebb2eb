/*
 * Holds everything the public property link page renders, from headline text and images to the
 * agent block. Every member is required and init-only, so a snapshot must be filled in one object
 * initializer and cannot be reassigned afterwards. IsSectionEmpty reports empty only for the
 * "feedback" key, in any casing; null or any other key returns false.
 */
namespace RealEstate.Shared.Helpers.PropertyPublicLink;

/// <summary>
/// Data shown on the public property link page.
/// </summary>
public sealed record PropertyPublicLinkSnapshot
{
    /// <summary>
    /// PropertyId is the only nullable member, so a snapshot can be built without a numeric id
    /// while PropertyRef stays required.
    /// </summary>
    public required int? PropertyId { get; init; }
    public required string PropertyRef { get; init; }
    public required string Title { get; init; }
    public required string Subtitle { get; init; }
    public required string PhotoUrl { get; init; }
    public required string LogoLightUrl { get; init; }
    public required IReadOnlyList<StatusChip> StatusChips { get; init; }
    public required IReadOnlyList<SpecCell> SpecCells { get; init; }
    public required SummaryData Summary { get; init; }
    public required ActivityData Activity { get; init; }
    public required IReadOnlyList<PipelineStep> Pipeline { get; init; }
    public required IReadOnlyList<FeedbackItem> Feedback { get; init; }
    public required MarketData Market { get; init; }
    public required IReadOnlyList<Asset> Pieces { get; init; }
    public required IReadOnlyList<Portal> Portals { get; init; }
    public required IReadOnlyList<MarketingAction> MarketingActions { get; init; }
    public required SocialData Social { get; init; }
    public required AgentData Agent { get; init; }

    /// <summary>Tells whether a section has no data to show (e.g. feedback).</summary>
    public bool IsSectionEmpty(string sectionKey) => sectionKey?.ToLowerInvariant() switch
    {
        "feedback" => Feedback.Count == 0,
        _ => false
    };
}

/// <summary>
/// Pairs a display label with a tone string; neither value is checked here.
/// </summary>
public sealed record StatusChip(string Label, string Tone);
