/*
 * Builds the read-only snapshot that the public property report renders, from a property detail
 * response and an overview response. Build is the only entry point: it resolves the culture and
 * the main photo, then hands the overview (and, where a fallback is needed, the detail response)
 * to one private builder per report section. Throughout, values from the overview win and the
 * detail response is the fallback, with fixed Spanish labels as the last resort. Photo paths that
 * are not absolute get the CDN prefix and a size suffix. All counts, dates and prices are
 * formatted here so the front end only displays them.
 */
using System.Globalization;
using RealEstate.Shared.APIResponseModels.Overview;
using RealEstate.Shared.APIResponseModels.Property;

namespace RealEstate.Shared.Helpers.PropertyPublicLink;

/// <summary>
/// Transforma las dos respuestas del backend (PropertyDetailView + PropertyOverview)
/// en la forma de datos que pinta el TSX del informe público.
///
/// Las rutas relativas de fotos se construyen con el prefijo CDN y el
/// <c>photoSizeParam</c> correspondiente (inmueble o agente).
/// </summary>
public static class PropertyPublicLinkSnapshotMapper
{
    /// <summary>
    /// Category compared case-insensitively by BuildMarketingActions, so "marketing" and
    /// "MARKETING" both match.
    /// </summary>
    private const string MarketingActionCategory = "Marketing";

    /// <summary>
    /// The overview is dereferenced directly and must not be null; the detail response is only
    /// reached through null-conditional access, so each section can still be built when it is null.
    /// </summary>
    public static PropertyPublicLinkSnapshot Build(
        PropertyDetailViewResponse property,
        PropertyOverviewResponse overview,
        string cdnDirectUrl,
        string propertyPhotoSizeParam,
        string agentPhotoSizeParam,
        string fallbackImageUrl,
        string cultureCode,
        string logoLightUrl)
    {
        // GetCultureInfo throws CultureNotFoundException for an unknown code, so an invalid
        // cultureCode fails the whole build before any section is produced.
        var culture = CultureInfo.GetCultureInfo(cultureCode);
        // The photo is resolved before the sections because the same URL is both the hero image
        // and an argument to BuildPieces.
        var photoUrl = ResolvePhotoUrl(property, overview, cdnDirectUrl, propertyPhotoSizeParam, fallbackImageUrl);

        var (title, subtitle) = BuildHeroText(property, overview, culture);

        var agent = BuildAgent(property, overview, cdnDirectUrl, agentPhotoSizeParam);

        // The reference falls back from the overview header to the contract number of the detail
        // response, and to an empty string when neither exists.
        return new PropertyPublicLinkSnapshot
        {
            PropertyId = overview.PropertyId,
            PropertyRef = overview.Header.ContractPropertyNumber
                ?? property?.Contract?.ContractPropertyNumber
                ?? string.Empty,
            Title = title,
            Subtitle = subtitle,
            PhotoUrl = photoUrl,
            LogoLightUrl = logoLightUrl,
            StatusChips = BuildStatusChips(overview),
            SpecCells = BuildSpecCells(overview),
            Summary = BuildSummary(overview),
            Activity = BuildActivity(overview),
            Pipeline = BuildPipeline(overview),
            Feedback = BuildFeedback(overview, culture),
            Market = BuildMarket(property, overview),
            Pieces = BuildPieces(overview, photoUrl, culture),
            Portals = BuildPortals(overview),
            MarketingActions = BuildMarketingActions(overview),
            Social = BuildSocial(overview, culture),
            Agent = agent
        };
    }

    // ── Foto + título + subtítulo ─────────────────────────────────────────────

    private static string ResolvePhotoUrl(
        PropertyDetailViewResponse? property,
        PropertyOverviewResponse overview,
        string cdnDirectUrl,
        string sizeParam,
        string fallbackImageUrl)
    {
        // Only null is skipped in this chain, so an empty header value stops it and then falls
        // through to the fallback image below.
        var raw = overview.Header.MainPhotoUrl
            ?? property?.MainPhotoUrl
            ?? property?.Photos.FirstOrDefault()?.PhotoUrl;
        // Blank or missing paths use the caller's fallback image unchanged, with no size parameter
        // appended.
        if (string.IsNullOrWhiteSpace(raw)) return fallbackImageUrl;
        // Absolute http or https URLs are returned as they are, without the CDN prefix or the size
        // suffix.
        if (raw.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
            raw.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            return raw;
        // Plain concatenation with no separator added, so cdnDirectUrl, the relative path and
        // sizeParam must already join correctly.
        return cdnDirectUrl + raw + sizeParam;
    }

    private static (string title, string subtitle) BuildHeroText(
        PropertyDetailViewResponse? property,
        PropertyOverviewResponse overview,
        CultureInfo culture)
    {
        var address = property?.Address;

        // Unlike the zone label in BuildMarket, this chain skips only nulls, so an empty but
        // non-null name still becomes the title.
        var title = address?.LocationLevelName
            ?? address?.MunicipalityName
            ?? address?.LocationFullName
            ?? overview.Header.Address
            ?? overview.Header.ContractPropertyNumber
            ?? "Inmueble";

        var fragments = new List<string>(3);
        if (address is not null)
        {
            // The municipality is left out when it already is the title, compared
            // case-insensitively, so it is not shown twice.
            if (!string.IsNullOrWhiteSpace(address.MunicipalityName) &&
                !string.Equals(address.MunicipalityName, title, StringComparison.OrdinalIgnoreCase))
                fragments.Add(address.MunicipalityName);
            // The province is added even when it equals the municipality, so "Madrid · Madrid" can
            // appear.
            if (!string.IsNullOrWhiteSpace(address.ProvinceName))
                fragments.Add(address.ProvinceName);
        }
        else if (!string.IsNullOrWhiteSpace(overview.Header.Address) &&
                 !string.Equals(overview.Header.Address, title, StringComparison.OrdinalIgnoreCase))
        {
            // Without a structured address, the free-text header address is the only place
            // fragment, again unless it already served as the title.
            fragments.Add(overview.Header.Address);
        }

        // Example: price 250000 with es-ES adds "250.000 €"; a null, zero or negative price adds
        // nothing.
        var price = overview.Radar.CurrentPrice ?? property?.Contract?.Price;
        if (price.HasValue && price.Value > 0)
            fragments.Add(price.Value.ToString("N0", culture) + " €");

        // Fragments are joined with a middle dot; when none exist, a generic report caption is
        // used instead.
        var subtitle = fragments.Count > 0
            ? string.Join(" · ", fragments)
            : "Informe del inmueble";

        return (title, subtitle);
    }

    // ── PropertyStatusChips (H) ───────────────────────────────────────────────

    private static IReadOnlyList<StatusChip> BuildStatusChips(PropertyOverviewResponse overview)
    {
        var statusName = overview.Radar.ContractStatusName ?? string.Empty;
        // Only the exact status "Activo" (any case) gets the marketing label and the "good" tone;
        // any other status is shown verbatim with "idle", and a missing one yields an empty label.
        var isActive = statusName.Equals("Activo", StringComparison.OrdinalIgnoreCase);

        // Always exactly four chips, in this order, each toggling between "good" and "idle" on
        // whether its count is above zero.
        return
        [
            new StatusChip(isActive ? "En comercialización" : statusName, isActive ? "good" : "idle"),
            overview.Pipeline.VisitsCount > 0
                ? new StatusChip("Visitas activas", "good")
                : new StatusChip("Sin visitas", "idle"),
            overview.Pipeline.ProposalsCount > 0
                ? new StatusChip("Con propuestas", "good")
                : new StatusChip("Sin propuestas", "idle"),
            overview.Pipeline.AcceptedCount > 0
                ? new StatusChip("Oferta aceptada", "good")
                : new StatusChip("Sin oferta aceptada", "idle")
        ];
    }

    // ── SpecCells (H3) ────────────────────────────────────────────────────────

    private static IReadOnlyList<SpecCell> BuildSpecCells(PropertyOverviewResponse overview)
    {
        // Five fixed cells; a null DaysOnMarket becomes 0 rather than being hidden.
        return
        [
            new SpecCell("Día",               overview.Radar.DaysOnMarket ?? 0),
            new SpecCell("Visualizaciones",   overview.Radar.TotalWebViews),
            new SpecCell("Visitas",           overview.Pipeline.VisitsCount),
            new SpecCell("Contactos",         overview.Radar.TotalContactsReceived),
            new SpecCell("Propuestas",        overview.Pipeline.ProposalsCount)
        ];
    }

    // ── SummaryData (H2 / H3 / Q / W / Y) ─────────────────────────────────────

    private static SummaryData BuildSummary(PropertyOverviewResponse overview)
    {
        // Null when there is no feedback or no visit carries a usable rating.
        var aggregateTone = ComputeAggregateFeedbackTone(overview.VisitFeedbacks);

        return new SummaryData(
            DaysOnMarket:               overview.Radar.DaysOnMarket ?? 0,
            WebViews:                   overview.Radar.TotalWebViews,
            Visits:                     overview.Pipeline.VisitsCount,
            Contacts:                   overview.Radar.TotalContactsReceived,
            ProposalsReceived:          overview.Pipeline.ProposalsCount,
            AggregateFeedbackTone:      aggregateTone,
            CompetitivePositionPercent: overview.Market.RelativePositionPercent
        );
    }

    /// <summary>
    /// Counts visits per tone from ClassifyVisit and returns the most frequent tone, or null when
    /// nothing was classified.
    /// </summary>
    private static string? ComputeAggregateFeedbackTone(IReadOnlyList<PropertyOverviewVisitFeedbackResponse> feedbacks)
    {
        if (feedbacks.Count == 0) return null;

        // The comparer is case-insensitive, but ClassifyVisit only ever returns these three
        // lowercase keys, so the increment below always finds its entry.
        var counters = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            ["good"] = 0, ["mixed"] = 0, ["low"] = 0
        };
        var anyRating = false;

        foreach (var f in feedbacks)
        {
            var tone = ClassifyVisit(f);
            // Visits with no positive or negative rating are skipped and do not count toward any
            // tone.
            if (tone is null) continue;
            counters[tone]++;
            anyRating = true;
        }

        // Example: two "good", one "mixed" and no "low" give "good"; ties depend on the order in
        // which the dictionary is enumerated.
        return anyRating
            ? counters.OrderByDescending(kv => kv.Value).First().Key
            : null;
    }

    // ── ActivityData (K) ──────────────────────────────────────────────────────

    private static ActivityData BuildActivity(PropertyOverviewResponse overview)
    {
        // Trend and sparkline both come from the daily heatmap; the KPIs come from radar and
        // pipeline counts.
        var (spark, trend) = BuildActivityTrend(overview.ActivityHeatmap);

        var kpis = new[]
        {
            new KpiItem(overview.Radar.TotalContactsReceived, "Contactos",   "Interesados que pidieron info."),
            new KpiItem(overview.Radar.TotalFavorites,        "Favoritos",   "Guardados en listas de favoritos."),
            new KpiItem(overview.Radar.TotalShares,           "Compartidos", "Veces que se compartió."),
            new KpiItem(overview.Pipeline.ProposalsCount,     "Propuestas",  "Ofertas formales recibidas.")
        };

        // TotalEvents sums only the sparkline, that is the latest 30 heatmap entries, not the
        // whole heatmap.
        return new ActivityData(
            TotalEvents:        spark.Sum(p => p.Value),
            Trend30dPercent:    trend,
            Sparkline:          spark,
            Kpis:               kpis);
    }

    /// <summary>
    /// Returns up to the latest 30 days for the sparkline and the week-over-week change as a whole
    /// percentage.
    /// </summary>
    private static (IReadOnlyList<SparklinePoint> spark, decimal trendPct) BuildActivityTrend(
        IReadOnlyList<PropertyOverviewHeatmapDayResponse> heatmap)
    {
        if (heatmap.Count == 0)
        {
            return (Array.Empty<SparklinePoint>(), 0m);
        }

        // The sort comes first because TakeLast and SkipLast below assume chronological order.
        var ordered = heatmap.OrderBy(d => d.Date).ToList();
        // Dates are converted to the server's local time zone before the day part is taken, so the
        // plotted day can differ from the stored UTC day.
        var spark   = ordered
            .TakeLast(30)
            .Select(d => new SparklinePoint(d.Date.ToLocalTime().Date, d.Count))
            .ToList();

        var last7  = ordered.TakeLast(7).Sum(d => d.Count);
        // The week before the latest one; with eight to thirteen entries it is partial, and with
        // seven or fewer it is empty and sums to 0.
        var prior7 = ordered.SkipLast(7).TakeLast(7).Sum(d => d.Count);

        // Example: last7 = 14 and prior7 = 10 give (4 / 10) × 100 = 40; prior7 = 0 gives 100 if
        // there was any recent activity and 0 otherwise, avoiding a division by zero.
        var trend = prior7 == 0
            ? (last7 > 0 ? 100m : 0m)
            : Math.Round(((decimal)(last7 - prior7) / prior7) * 100m, 0);

        return (spark, trend);
    }

    // ── PipelineStep (P) ──────────────────────────────────────────────────────

    private static IReadOnlyList<PipelineStep> BuildPipeline(PropertyOverviewResponse overview)
    {
        var p = overview.Pipeline;
        // Four funnel steps, each flagged active when its count is above zero; the labels "01" to
        // "04" fix the display order.
        return
        [
            new PipelineStep("01", "Demandas",   p.LeadsCount,    "compradores que encajan con tu inmueble", p.LeadsCount    > 0),
            new PipelineStep("02", "Visitas",    p.VisitsCount,   "visitas presenciales realizadas",         p.VisitsCount   > 0),
            new PipelineStep("03", "Propuestas", p.ProposalsCount,"ofertas formales recibidas",              p.ProposalsCount > 0),
            new PipelineStep("04", "Aceptadas",  p.AcceptedCount, "cierre con propietario",                 p.AcceptedCount > 0)
        ];
    }

    // ── FeedbackItem (L) ──────────────────────────────────────────────────────

    private static IReadOnlyList<FeedbackItem> BuildFeedback(
        PropertyOverviewResponse overview,
        CultureInfo culture)
    {
        if (overview.VisitFeedbacks.Count == 0)
            return Array.Empty<FeedbackItem>();

        // Newest visits first.
        return overview.VisitFeedbacks
            .OrderByDescending(f => f.VisitDate)
            .Select(f =>
            {
                // An empty or whitespace comment is replaced by a fixed sentence, so Body is never
                // blank.
                var body = string.IsNullOrWhiteSpace(f.Feedback)
                    ? "Visita realizada — sin comentario libre."
                    : f.Feedback!;

                var tags = BuildFeedbackTags(f);
                // Visits without any usable rating are shown as "mixed" here, while
                // ComputeAggregateFeedbackTone ignores them.
                var tone = ClassifyVisit(f) ?? "mixed";

                // The author is always anonymous, and the day and abbreviated month come from the
                // request culture.
                return new FeedbackItem(
                    When:     f.VisitDate.ToLocalTime().ToString("dd MMM", culture),
                    Author:   "Visita anónima",
                    Body:     body,
                    Tags:     tags,
                    Tone:     tone);
            })
            .ToList();
    }

    /// <summary>
    /// Rating 2 counts as positive and 1 as negative; null and any other value are ignored.
    /// </summary>
    private static string? ClassifyVisit(PropertyOverviewVisitFeedbackResponse f)
    {
        var up   = 0;
        var down = 0;

        void Tally(byte? r)
        {
            if (r == 2) up++;
            else if (r == 1) down++;
        }

        Tally(f.SituationRating);
        Tally(f.PriceRating);
        Tally(f.ConditionRating);

        // Example: Situation 2, Price 1, Condition null gives up = 1 and down = 1, so "mixed"; all
        // three at 2 gives "good"; none rated gives null.
        if (up == 0 && down == 0) return null;
        if (down == 0) return "good";
        if (up == 0)   return "low";
        return "mixed";
    }

    /// <summary>
    /// One tag per aspect rated 1 or 2, always in the order location, price, condition, so a visit
    /// yields zero to three tags.
    /// </summary>
    private static List<FeedbackTag> BuildFeedbackTags(PropertyOverviewVisitFeedbackResponse f)
    {
        var tags = new List<FeedbackTag>(3);
        void AddTag(byte? rating, string label)
        {
            // Uses the same mapping as ClassifyVisit: 2 is "good", 1 is "low", and anything else
            // adds no tag.
            var tone = rating switch { 2 => "good", 1 => "low", _ => null };
            if (tone is null) return;
            tags.Add(new FeedbackTag(label, tone));
        }

        AddTag(f.SituationRating, "Ubicación");
        AddTag(f.PriceRating,     "Precio");
        AddTag(f.ConditionRating, "Estado");
        return tags;
    }

    // ── MarketData (M + U) ────────────────────────────────────────────────────

    private static MarketData BuildMarket(
        PropertyDetailViewResponse? property,
        PropertyOverviewResponse overview)
    {
        var marketRaw = overview.Market;

        // Falls back to the contract price and then to 0; with 0, BarWidth sees a non-positive
        // pivot and returns 100.
        var myPrice = overview.Radar.CurrentPrice ?? property?.Contract?.Price ?? 0;
        var pricePerSqm = marketRaw.PropertyPricePerSqm;

        // A stored valuation, when present, wins over rows estimated from the zone average and
        // comparables.
        var rows = marketRaw.LatestValuation is { } val
            ? BuildRowsFromValuation(val, myPrice, pricePerSqm)
            : BuildRowsFromZoneAverage(marketRaw, property, myPrice, pricePerSqm);

        var addr = property?.Address;
        // The zone label falls back through the same fields as the hero title, but here blank
        // values are skipped, and it ends at null instead of a default text.
        var zone = !string.IsNullOrWhiteSpace(addr?.LocationLevelName) ? addr.LocationLevelName
            : !string.IsNullOrWhiteSpace(addr?.MunicipalityName) ? addr.MunicipalityName
            : !string.IsNullOrWhiteSpace(addr?.LocationFullName) ? addr.LocationFullName
            : !string.IsNullOrWhiteSpace(overview.Header.Address) ? overview.Header.Address : null;

        // ZoneSampleCount counts all comparables, including those that BuildRowsFromZoneAverage
        // skips for having no positive price.
        return new MarketData(
            MyPrice:          myPrice,
            Rows:             rows,
            QualityScore:     overview.Quality.Score,
            RelativePosition: marketRaw.RelativePositionPercent,
            ZoneSampleCount:  marketRaw.Comparables.Count,
            ZoneLabel:        zone
        );
    }

    private static IReadOnlyList<MarketRow> BuildRowsFromValuation(
        PropertyOverviewValuationResponse v,
        decimal myPrice,
        decimal? myPricePerSqm)
    {
        // The pivot is the larger of the user's price and the valuation maximum, so the widest bar
        // is 100. Example: myPrice 300000, max 350000 and min 80000 give widths 86 and 100, and 23
        // for the minimum, which is raised to 30.
        var pivot = Math.Max(myPrice, v.MaxPrice);
        return new List<MarketRow>
        {
            new("Tu precio",     myPrice,  BarWidth(myPrice, pivot),  IsUser: true,  PricePerSqm: myPricePerSqm),
            new("Media zona",    v.AvgPrice, BarWidth(v.AvgPrice, pivot), IsUser: false, PricePerSqm: v.AvgPricePerSqm),
            new("Mínimo zona",   v.MinPrice, BarWidth(v.MinPrice, pivot), IsUser: false, PricePerSqm: v.MinPricePerSqm),
            new("Máximo zona",   v.MaxPrice, BarWidth(v.MaxPrice, pivot), IsUser: false, PricePerSqm: v.MaxPricePerSqm)
        };
    }

    /// <summary>
    /// Used without a valuation: the user's row is fixed at full width and every other bar is
    /// scaled against the user's price.
    /// </summary>
    private static IReadOnlyList<MarketRow> BuildRowsFromZoneAverage(
        PropertyOverviewMarketResponse market,
        PropertyDetailViewResponse? property,
        decimal myPrice,
        decimal? myPricePerSqm)
    {
        // Without a detail response or a total area the estimated average row is left out, because
        // it is per-m² price times area.
        var totalSpace = property?.Property?.TotalSpace ?? 0m;
        var rows = new List<MarketRow>
        {
            new("Tu precio", myPrice, 100, IsUser: true, PricePerSqm: myPricePerSqm)
        };

        // Example: 2500 per m² and 80 m² give 200000; against a price of 250000 its bar is 80.
        if (market.AreaAveragePricePerSqm is { } avgSqm && avgSqm > 0 && totalSpace > 0)
        {
            var avgPrice = Math.Round(avgSqm * totalSpace, 0);
            rows.Add(new MarketRow(
                "Media zona similar",
                avgPrice,
                BarWidth(avgPrice, myPrice),
                IsUser: false,
                PricePerSqm: market.AreaAveragePricePerSqm));
        }

        var cmpIndex = 1;
        // Up to two comparables with a positive price; null prices fail the comparison, which is
        // why the Value accesses below cannot hit null.
        foreach (var cmp in market.Comparables.Where(c => c.Price > 0).Take(2))
        {
            // The counter advances only for included comparables, so generated labels run
            // "Comparable 1", "Comparable 2" without gaps.
            var label = string.IsNullOrWhiteSpace(cmp.Label) ? $"Comparable {cmpIndex}" : cmp.Label!;
            rows.Add(new MarketRow(
                label,
                cmp.Price!.Value,
                BarWidth(cmp.Price!.Value, myPrice),
                IsUser: false,
                PricePerSqm: cmp.PricePerSqm));
            cmpIndex++;
        }

        return rows;
    }

    /// <summary>
    /// Converts a value to a bar width in percent of the pivot, clamped to 30–100 so small values
    /// stay visible and larger ones never overflow.
    /// </summary>
    private static int BarWidth(decimal value, decimal pivot)
    {
        if (pivot <= 0) return 100;
        // Math.Round without a mode rounds midpoints to even, so 22.5 becomes 22 before the clamp.
        var pct = (int)Math.Round((value / pivot) * 100m);
        return Math.Max(30, Math.Min(100, pct));
    }

    // ── Asset + Portal + MarketingAction (W + X) ──────────────────────────────

    private static IReadOnlyList<Asset> BuildPieces(
        PropertyOverviewResponse overview,
        string fallbackPhotoUrl,
        CultureInfo culture)
    {
        if (overview.MarketingDownloads.Count == 0)
            return Array.Empty<Asset>();

        // Newest downloads first; the position i after sorting drives the fallback id and name.
        return overview.MarketingDownloads
            .OrderByDescending(d => d.DownloadedAt)
            .Select((d, i) =>
            {
                var sub = BuildAssetSubtitle(d, culture);
                // The snapshot is the main image when it exists; otherwise the thumbnail takes
                // that place.
                var url = string.IsNullOrWhiteSpace(d.SnapshotUrl) ? d.ThumbnailUrl : d.SnapshotUrl;
                // A thumbnail is only set next to a snapshot, so the same thumbnail never fills
                // both fields.
                var thumb = string.IsNullOrWhiteSpace(d.SnapshotUrl) ? null : d.ThumbnailUrl;
                var kind = string.IsNullOrWhiteSpace(d.Format) ? "Sin formato" : d.Format!;

                // An id of 0 is replaced by the 1-based position, as is a missing template name.
                return new Asset(
                    Id:        d.MarketingContentDownloadId == 0 ? (i + 1) : d.MarketingContentDownloadId,
                    Name:      string.IsNullOrWhiteSpace(d.TemplateName) ? $"Pieza nº {i + 1}" : d.TemplateName!,
                    SubText:   sub,
                    ImageUrl:  url,
                    ThumbUrl:  thumb,
                    Kind:      kind
                );
            })
            .ToList();
    }

    private static string BuildAssetSubtitle(
        PropertyOverviewMarketingDownloadResponse d,
        CultureInfo culture)
    {
        // Gives "format · date", or only the date when the format is blank; the date is converted
        // to server local time and formatted with the request culture.
        var format = string.IsNullOrWhiteSpace(d.Format) ? null : d.Format;
        var date   = d.DownloadedAt.ToLocalTime().ToString("dd MMM yyyy", culture);
        return format is null ? date : $"{format} · {date}";
    }

    private static IReadOnlyList<Portal> BuildPortals(PropertyOverviewResponse overview)
    {
        if (overview.Portals.Count == 0)
            return Array.Empty<Portal>();

        // Only portals with status "published" (any case) are shown, all with the same "Activo"
        // tone and highlight; blank logo and ad URLs become null.
        return overview.Portals
            .Where(p => string.Equals(p.Status, "published", StringComparison.OrdinalIgnoreCase))
            .Select(p => new Portal(
                Label:     p.PortalLabel,
                Tone:      "Activo",
                Highlight: true,
                Logo:      string.IsNullOrWhiteSpace(p.LogoUrl)   ? null : p.LogoUrl,
                Link:      string.IsNullOrWhiteSpace(p.AdUrl)     ? null : p.AdUrl,
                Partners:  p.Partners.Count == 0
                    ? null
                    : p.Partners
                        .OrderBy(pp => pp.SortOrder)
                        .Select(pp => new Partner(pp.ConnectorPartnerId, pp.Name, pp.LogoUrl, pp.SortOrder, pp.IsVisible))
                        .ToList()))
            .ToList();
    }

    // ── MarketingAction (X) ───────────────────────────────────────────────────

    private static IReadOnlyList<MarketingAction> BuildMarketingActions(PropertyOverviewResponse overview)
    {
        // Only completed actions in the marketing category, kept in the diary's order.
        return overview.ActionDiary.Actions
            .Where(a => a.IsDone &&
                        string.Equals(a.Category, MarketingActionCategory, StringComparison.OrdinalIgnoreCase))
            .Select(a => new MarketingAction(a.ActionKey, a.Label, a.DoneAt))
            .ToList();
    }

    // ── SocialData (W3 + W4) ──────────────────────────────────────────────────

    private static SocialData BuildSocial(PropertyOverviewResponse overview, CultureInfo culture)
    {
        var embeds = overview.SocialEmbeds;
        // With no embeds, all totals are zero and the post list is empty.
        if (embeds.Count == 0)
            return new SocialData(0, 0, 0, 0, Array.Empty<SocialPost>());

        // Sorted by publish date, then metrics update date; posts with neither go last via
        // DateTime.MinValue.
        var posts = embeds
            .OrderByDescending(e => e.PublishedAt ?? e.MetricsUpdatedAt ?? DateTime.MinValue)
            .Select(e =>
            {
                // The displayed date uses the same fallback as the sort and is an empty string
                // when both dates are missing.
                var dateRef = e.PublishedAt ?? e.MetricsUpdatedAt;
                DateTime? local = dateRef?.ToLocalTime();
                var network = NormalizeNetwork(e.Platform);
                var date = local?.ToString("dd MMM yyyy", culture) ?? string.Empty;
                var title = string.IsNullOrWhiteSpace(e.Title) ? "Publicación" : e.Title!;
                // Reach stands in for views when the view count is missing, in each post and in
                // the total below.
                var views = e.ViewsCount ?? e.ReachCount ?? 0;
                var likes = e.LikesCount ?? 0;
                var comments = e.CommentsCount ?? 0;
                var link = string.IsNullOrWhiteSpace(e.Url) ? null : e.Url;
                var thumb = string.IsNullOrWhiteSpace(e.ThumbnailUrl) ? null : e.ThumbnailUrl;

                return new SocialPost(network, date, title, views, likes, comments, link, thumb);
            })
            .ToList();

        // Totals cover every embed; saves appear only as a total, because SocialPost has no saves
        // field.
        var views    = embeds.Sum(e => e.ViewsCount ?? e.ReachCount ?? 0);
        var likes    = embeds.Sum(e => e.LikesCount ?? 0);
        var comments = embeds.Sum(e => e.CommentsCount ?? 0);
        var saves    = embeds.Sum(e => e.SavesCount ?? 0);

        return new SocialData(views, likes, comments, saves, posts);
    }

    /// <summary>
    /// Known networks get their usual capitalisation; null or empty gives a generic label; any
    /// other value is capitalised on its first letter only, e.g. "BLOG" becomes "Blog".
    /// </summary>
    private static string NormalizeNetwork(string? platform)
    {
        var key = platform?.ToLowerInvariant();
        return key switch
        {
            "instagram" => "Instagram",
            "facebook"  => "Facebook",
            "tiktok"    => "TikTok",
            "youtube"   => "YouTube",
            "linkedin"  => "LinkedIn",
            null or ""  => "Red social",
            _           => platform![0].ToString().ToUpper() + platform[1..].ToLowerInvariant()
        };
    }

    // ── AgentData (D) ─────────────────────────────────────────────────────────

    private static AgentData BuildAgent(
        PropertyDetailViewResponse? property,
        PropertyOverviewResponse overview,
        string cdnDirectUrl,
        string agentPhotoSizeParam)
    {
        // Each agent field prefers the overview header and falls back to the detail response; only
        // the name and email have fixed defaults.
        var name = overview.Header.Agent?.FullName
                ?? property?.Agent.AgentFullName
                ?? "Tu consultora";

        // The number is taken whole from one source, so country code and number are never mixed
        // across the two sources.
        var rawPhone = CombinePhone(overview.Header.Agent?.PhoneCountryCode, overview.Header.Agent?.Phone)
                    ?? CombinePhone(property?.Agent.AgentPhoneCountryCode, property?.Agent.AgentPhone);

        var email = overview.Header.Agent?.Email
                 ?? property?.Agent.AgentEmail
                 ?? string.Empty;

        // Initials supplied by the detail response win over ones derived from the resolved name.
        var initials = property?.Agent.Initials
                    ?? BuildInitials(name);

        // The E.164 value keeps the plus sign and country code; the formatted value is only for
        // display.
        var (wa, formatted) = NormalizePhone(rawPhone);
        // Without a phone the link is "#"; otherwise the plus is trimmed, because the WhatsApp
        // link takes digits only.
        var waLink = string.IsNullOrWhiteSpace(wa) ? "#" : "https://wa.me/" + wa.TrimStart('+');

        var rawPhoto = overview.Header.Agent?.PhotoUrl
                    ?? property?.Agent.AgentPhoto;

        string? photoUrl = null;
        if (!string.IsNullOrWhiteSpace(rawPhoto))
        {
            // Same absolute-or-CDN rule as ResolvePhotoUrl, but a missing photo gives null instead
            // of a fallback image.
            photoUrl = rawPhoto.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                        rawPhoto.StartsWith("https://", StringComparison.OrdinalIgnoreCase)
                ? rawPhoto
                : cdnDirectUrl + rawPhoto + agentPhotoSizeParam;
        }

        return new AgentData(
            Name:              name,
            AgencyLabel:       "Tu consultora inmobiliaria",
            Initials:          initials,
            Phone:             formatted,
            PhoneE164:         wa,
            WhatsappLink:      waLink,
            Email:             email,
            PhotoUrl:          photoUrl,
            GenderTypeId:      overview.Header.Agent?.GenderTypeId
        );
    }

    /// <summary>
    /// Joins code and number with no separator, e.g. "+34" and "612345678" give "+34612345678"; no
    /// number means null even when a code exists.
    /// </summary>
    private static string? CombinePhone(string? country, string? number)
    {
        if (string.IsNullOrWhiteSpace(number)) return null;
        return string.IsNullOrWhiteSpace(country) ? number : country + number;
    }

    /// <summary>
    /// Limpia caracteres del teléfono y devuelve la versión E.164 y la formateada "NNN NNN NNN".
    /// Devuelve cadenas vacías si no queda ningún dígito ni signo +.
    /// </summary>
    private static (string phoneE164, string phoneFormatted) NormalizePhone(string? raw)
    {
        if (string.IsNullOrWhiteSpace(raw)) return (string.Empty, string.Empty);

        // Every character other than a digit or a plus is dropped, so spaces, dashes and brackets
        // vanish.
        var stripped = new string(raw.Where(c => char.IsDigit(c) || c == '+').ToArray());
        if (string.IsNullOrEmpty(stripped)) return (string.Empty, string.Empty);

        // Only the digits are used for formatting; the plus survives only in the E.164 value.
        var digits = new string(stripped.Where(char.IsDigit).ToArray());

        string formatted;
        // An 11-digit number starting with 34 loses that prefix for display. Example: "+34 612 345
        // 678" gives digits 612345678.
        if (digits.Length == 11 && digits.StartsWith("34"))
            digits = digits[2..];   // quitamos el prefijo 34

        // Nine digits are grouped 3-3-3, as in "612 345 678"; any other length is shown as one run
        // of digits.
        if (digits.Length == 9)
            formatted = $"{digits[..3]} {digits.Substring(3,3)} {digits[6..]}";
        else
            formatted = digits;

        return (stripped, formatted);
    }

    /// <summary>
    /// Takes the first letters of the first and last words, e.g. "Ana María López" gives "AL"; a
    /// single word gives its first letter, and an empty name gives "·".
    /// </summary>
    private static string BuildInitials(string? fullName)
    {
        if (string.IsNullOrWhiteSpace(fullName)) return "·";
        var parts = fullName.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return "·";
        if (parts.Length == 1) return parts[0][..1].ToUpperInvariant();
        return $"{parts[0][0]}{parts[^1][0]}".ToUpperInvariant();
    }
}
