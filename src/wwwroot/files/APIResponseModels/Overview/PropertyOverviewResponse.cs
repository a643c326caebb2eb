/*
 * Defines the payload for a property overview screen, with PropertyOverviewResponse as the root
 * and each of its sections as a class further down. Every list and most section objects start as
 * empty instances, so a new response has no nulls there. The nested objects that start null are
 * AiInsight, Header.Agent, Radar.NextBestAction and Market.LatestValuation. Counts kept beside
 * lists, such as ActionDiary.TotalCount, are set on their own and not derived from the list.
 * PropertyOverviewTimelinePageResponse and PropertyOverviewVisitsResponse are not reachable from
 * the root.
 */
using RealEstate.Shared.APIRequestModels.Property.Scoring;

namespace RealEstate.Shared.APIResponseModels.Overview;

public class PropertyOverviewResponse
{
    /// <summary>
    /// The two contract ids are non-nullable and read 0 when not assigned. PropertyId is nullable,
    /// so its absence shows as null rather than 0.
    /// </summary>
    public int ProspectPropertyId { get; set; }
    public int ContractPropertyId { get; set; }
    public int? PropertyId { get; set; }

    public PropertyOverviewHeaderResponse Header { get; set; } = new();
    /// <summary>
    /// Unlike the other sections, this one is not pre-created, so consumers must check it for null
    /// before reading Text.
    /// </summary>
    public PropertyOverviewAiInsightResponse? AiInsight { get; set; }
    public PropertyOverviewRadarResponse Radar { get; set; } = new();
    public PropertyOverviewQualityResponse Quality { get; set; } = new();
    public PropertyOverviewMarketResponse Market { get; set; } = new();
    public PropertyOverviewPipelineResponse Pipeline { get; set; } = new();
    public List<PropertyOverviewPortalResponse> Portals { get; set; } = new();
    public PropertyOverviewActionDiaryResponse ActionDiary { get; set; } = new();
    public List<PropertyOverviewHeatmapDayResponse> ActivityHeatmap { get; set; } = new();
    public List<PropertyOverviewSocialEmbedResponse> SocialEmbeds { get; set; } = new();
    public List<PropertyOverviewVisitFeedbackResponse> VisitFeedbacks { get; set; } = new();
    public List<PropertyOverviewMarketingDownloadResponse> MarketingDownloads { get; set; } = new();
    public List<PropertyOverviewTimelineItemResponse> Timeline { get; set; } = new();
}

public class PropertyOverviewVisitFeedbackResponse
{
    /// <summary>
    /// A long id, matching the visit id type used in PropertyOverviewVisitItemResponse.
    /// </summary>
    public long PropertyVisitId { get; set; }
    public DateTime VisitDate { get; set; }
    public string? Feedback { get; set; }
    /// <summary>
    /// Each rating is a nullable byte, where null means no rating was recorded. The type allows 0
    /// to 255 and enforces no narrower scale.
    /// </summary>
    public byte? SituationRating { get; set; }
    public byte? PriceRating { get; set; }
    public byte? ConditionRating { get; set; }
}

public class PropertyOverviewMarketingDownloadResponse
{
    public int MarketingContentDownloadId { get; set; }
    public DateTime DownloadedAt { get; set; }
    /// <summary>
    /// Nullable, as are the other descriptive fields below, so any of them can be absent.
    /// </summary>
    public Guid? TemplateId { get; set; }
    public string? TemplateName { get; set; }
    public string? Format { get; set; }
    public string? AgentFullName { get; set; }
    public string? ThumbnailUrl { get; set; }
    public string? SnapshotUrl { get; set; }
}

public class PropertyOverviewHeaderResponse
{
    /// <summary>
    /// Text rather than a number, so it can hold any formatting; it starts empty, not null.
    /// </summary>
    public string ContractPropertyNumber { get; set; } = string.Empty;
    public string? StatusName { get; set; }
    public string? ClientTypeName { get; set; }
    public string? Address { get; set; }
    public string? MainPhotoUrl { get; set; }
    /// <summary>Contract holder(s) of the property.</summary>
    public List<PropertyOverviewTitularResponse> Titulares { get; set; } = new();
    /// <summary>Advisor assigned to the property.</summary>
    public PropertyOverviewAgentResponse? Agent { get; set; }
}

public class PropertyOverviewAgentResponse
{
    public string FullName { get; set; } = string.Empty;
    public string? Phone { get; set; }
    public string? PhoneCountryCode { get; set; }
    public string? Email { get; set; }
    public string? PhotoUrl { get; set; }
    public int? GenderTypeId { get; set; }
}

/// <summary>
/// Contract holder (titular) of the property.
/// </summary>
public class PropertyOverviewTitularResponse
{
    public int ContactId { get; set; }
    public string FullName { get; set; } = string.Empty;
    public string? PhotoUrl { get; set; }
}

public class PropertyOverviewRadarResponse
{
    /// <summary>
    /// The radar price and age fields are nullable, so a consumer formatting PriceDeltaPercent or
    /// DaysOnMarket must handle a missing value.
    /// </summary>
    public int? DaysOnMarket { get; set; }
    public decimal? CurrentPrice { get; set; }
    public decimal? StartPrice { get; set; }
    public decimal? PriceDeltaPercent { get; set; }
    public string? ContractStatusName { get; set; }
    // Interactions
    public int TotalCalls { get; set; }
    public int TotalEmails { get; set; }
    public int TotalShares { get; set; }
    public int TotalWebViews { get; set; }
    public int TotalFavorites { get; set; }
    public int TotalAlertSends { get; set; }
    public int TotalContactsReceived { get; set; }
    public int TotalFirstPartyLinks { get; set; }
    public int TotalVisits { get; set; }
    public int TotalProposals { get; set; }
    public int TotalMkCenterDownloads { get; set; }
    /// <summary>
    /// Per-portal counters. Each entry carries the same PortalKey and PortalLabel pair as
    /// PropertyOverviewPortalResponse.
    /// </summary>
    public List<PropertyOverviewPortalMetricResponse> PortalBreakdown { get; set; } = new();
    /// <summary>
    /// Points made of a date and an integer count. The class imposes no order or spacing between
    /// dates.
    /// </summary>
    public List<PropertyOverviewTimeSeriesPointResponse> ContactsReceivedSeries { get; set; } = new();
    /// <summary>
    /// Null unless a suggestion is set, and DeepLink inside it is itself optional.
    /// </summary>
    public PropertyOverviewNextBestActionResponse? NextBestAction { get; set; }
}

public class PropertyOverviewPortalMetricResponse
{
    public string PortalKey { get; set; } = string.Empty;
    public string PortalLabel { get; set; } = string.Empty;
    public int ListingViews { get; set; }
    public int DetailViews { get; set; }
    public int Contacts { get; set; }
    public int Shares { get; set; }
    public int Favorites { get; set; }
}

public class PropertyOverviewTimeSeriesPointResponse
{
    public DateTime Date { get; set; }
    public int Value { get; set; }
}

public class PropertyOverviewNextBestActionResponse
{
    public string ActionKey { get; set; } = string.Empty;
    public string Label { get; set; } = string.Empty;
    public string? DeepLink { get; set; }
}

public class PropertyOverviewQualityResponse
{
    public int Score { get; set; }
    public string ProfileKey { get; set; } = string.Empty;
    /// <summary>
    /// ScoreSuggestion comes from the scoring request models imported at the top, so changing that
    /// type changes this response.
    /// </summary>
    public List<ScoreSuggestion> Suggestions { get; set; } = new();
}

public class PropertyOverviewMarketResponse
{
    /// <summary>
    /// HasValuation and SupportsValuation are separate flags. Nothing here ties either of them to
    /// whether LatestValuation is set.
    /// </summary>
    public bool HasValuation { get; set; }
    public bool SupportsValuation { get; set; }
    public PropertyOverviewValuationResponse? LatestValuation { get; set; }
    public decimal? PropertyPricePerSqm { get; set; }
    public decimal? AreaAveragePricePerSqm { get; set; }
    public decimal? RelativePositionPercent { get; set; }
    /// <summary>
    /// The subject's coordinates are nullable, whereas each comparable carries non-nullable
    /// coordinates that read 0 when unset.
    /// </summary>
    public double? Latitude { get; set; }
    public double? Longitude { get; set; }
    public List<PropertyOverviewComparableResponse> Comparables { get; set; } = new();
    public List<PropertyOverviewPriceHistoryPointResponse> PriceHistory { get; set; } = new();
}

public class PropertyOverviewComparableResponse
{
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    /// <summary>
    /// Price and price per square metre may be absent for a comparable.
    /// </summary>
    public decimal? Price { get; set; }
    public decimal? PricePerSqm { get; set; }
    public string? Label { get; set; }
}

public class PropertyOverviewPriceHistoryPointResponse
{
    public DateTime Date { get; set; }
    /// <summary>
    /// Non-nullable, so each history point carries a price, which is 0 if never assigned.
    /// </summary>
    public decimal Price { get; set; }
}

public class PropertyOverviewAiInsightResponse
{
    public string Text { get; set; } = string.Empty;
    /// <summary>
    /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue.
    /// </summary>
    public DateTime GeneratedAt { get; set; }
    public bool IsAiGenerated { get; set; }
}

public class PropertyOverviewPipelineResponse
{
    /// <summary>
    /// Four independent counts that default to 0. Nothing here requires them to shrink from leads
    /// down to accepted.
    /// </summary>
    public int LeadsCount { get; set; }
    public int VisitsCount { get; set; }
    public int ProposalsCount { get; set; }
    public int AcceptedCount { get; set; }
}

public class PropertyOverviewPortalResponse
{
    public string PortalKey { get; set; } = string.Empty;
    public string PortalLabel { get; set; } = string.Empty;
    /// <summary>
    /// Free text, with no fixed set of values enforced by this class.
    /// </summary>
    public string Status { get; set; } = string.Empty;
    public string? LogoUrl { get; set; }
    public DateTime? LastUpdatedAt { get; set; }
    /// <summary>Published ad URL when the portal exposes one.</summary>
    public string? AdUrl { get; set; }
    public string? ErrorMessage { get; set; }
    /// <summary>Partners / connectors under this portal.</summary>
    public List<PropertyOverviewPortalPartnerResponse> Partners { get; set; } = new();
}

public class PropertyOverviewPortalPartnerResponse
{
    public int ConnectorPartnerId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string? LogoUrl { get; set; }
    /// <summary>
    /// Partners carry their own SortOrder and IsVisible, and this class neither sorts nor filters
    /// the Partners list.
    /// </summary>
    public int SortOrder { get; set; }
    public bool IsVisible { get; set; }
}

public class PropertyOverviewActionDiaryResponse
{
    /// <summary>
    /// Both counts are set independently of Actions, so they can differ from Actions.Count.
    /// </summary>
    public int TotalCount { get; set; }
    public int DoneCount { get; set; }
    public List<PropertyOverviewActionResponse> Actions { get; set; } = new();
}

public class PropertyOverviewActionResponse
{
    public string ActionKey { get; set; } = string.Empty;
    public string Label { get; set; } = string.Empty;
    public string Category { get; set; } = string.Empty;
    /// <summary>
    /// IsDone and DoneAt are separate fields, so a done action may still have a null DoneAt.
    /// </summary>
    public bool IsAutomatic { get; set; }
    public bool IsDone { get; set; }
    public DateTime? DoneAt { get; set; }
}

public class PropertyOverviewHeatmapDayResponse
{
    public DateTime Date { get; set; }
    /// <summary>
    /// Set on its own, not computed from Events.
    /// </summary>
    public int Count { get; set; }
    public List<PropertyOverviewHeatmapEventResponse> Events { get; set; } = new();
}

public class PropertyOverviewHeatmapEventResponse
{
    public DateTime When { get; set; }
    public string Type { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
}

public class PropertyOverviewSocialEmbedResponse
{
    public int PropertySocialEmbedId { get; set; }
    public string Platform { get; set; } = string.Empty;
    public string Url { get; set; } = string.Empty;
    public string? ExternalId { get; set; }
    public string? Title { get; set; }
    public string? ThumbnailUrl { get; set; }
    public DateTime? PublishedAt { get; set; }
    /// <summary>
    /// Each engagement metric is nullable, so an unreported metric stays null rather than 0.
    /// </summary>
    public int? LikesCount { get; set; }
    public int? CommentsCount { get; set; }
    public int? SharesCount { get; set; }
    public int? SavesCount { get; set; }
    public int? ViewsCount { get; set; }
    public int? ReachCount { get; set; }
    public DateTime? MetricsUpdatedAt { get; set; }
    /// <summary>
    /// Holds the text of the last metric sync failure, or null when none is stored.
    /// </summary>
    public string? LastSyncError { get; set; }
}

public class PropertyOverviewTimelineItemResponse
{
    public int TimelineId { get; set; }
    public string TypeKey { get; set; } = string.Empty;
    /// <summary>
    /// Defaults to "activity" when no category is assigned.
    /// </summary>
    public string Category { get; set; } = "activity";
    public string Text { get; set; } = string.Empty;
    public DateTime CreatedAt { get; set; }
    public string? ActorName { get; set; }
    public string? ActorPhotoUrl { get; set; }
}

public class PropertyOverviewTimelinePageResponse
{
    public List<PropertyOverviewTimelineItemResponse> Items { get; set; } = new();
    /// <summary>
    /// Total and HasMore are set independently of Items, so paging state comes from whoever fills
    /// the page.
    /// </summary>
    public int Total { get; set; }
    public bool HasMore { get; set; }
}

public class PropertyOverviewValuationResponse
{
    public string ValuationId { get; set; } = string.Empty;
    /// <summary>
    /// Defaults to "Sale", and the string is not checked against any set of values.
    /// </summary>
    public string EstimateType { get; set; } = "Sale";
    public DateTime GeneratedAt { get; set; }
    /// <summary>
    /// Prices here are non-nullable and read 0 when unset, unlike the nullable prices in
    /// PropertyValuationOptionResponse.
    /// </summary>
    public decimal MinPrice { get; set; }
    public decimal AvgPrice { get; set; }
    public decimal MaxPrice { get; set; }
    public decimal MinPricePerSqm { get; set; }
    public decimal AvgPricePerSqm { get; set; }
    public decimal MaxPricePerSqm { get; set; }
}

public class PropertyOverviewVisitsResponse
{
    public List<PropertyOverviewVisitItemResponse> Upcoming { get; set; } = new();
    public List<PropertyOverviewVisitItemResponse> Past { get; set; } = new();
    /// <summary>
    /// Counted separately, so it can exceed Past.Count when only some past visits are listed.
    /// </summary>
    public int TotalPastCount { get; set; }
}

public class PropertyOverviewVisitItemResponse
{
    public long PropertyVisitId { get; set; }
    /// <summary>
    /// Nullable, so a visit with no effective date leaves this empty.
    /// </summary>
    public DateTime? EffectiveDateUtc { get; set; }
    public int PropertyVisitStatusTypeId { get; set; }
    public string? PropertyVisitStatusTypeName { get; set; }
    public string? ContactFullName { get; set; }
    public string? ContactPhoto { get; set; }
    public string? ContactInitials { get; set; }
    public string? ClientUserId { get; set; }
    public string? ClientUserFullName { get; set; }
    public byte? SituationRating { get; set; }
    public byte? PriceRating { get; set; }
    public byte? ConditionRating { get; set; }
    /// <summary>True when the visit has anything returned: written feedback or at least one sheet rating.</summary>
    public bool HasFeedback { get; set; }
    /// <summary>True when at least one completed visit sheet exists for this visit.</summary>
    public bool HasSignedVisitSheet { get; set; }
}
