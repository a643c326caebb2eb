/*
 * Checks PropertyPublicLinkSnapshotMapper, which merges the property detail view and the overview
 * into the snapshot behind a public link. It also checks the helper that rates a link's
 * temperature. The first test feeds a full overview and checks values taken from it. The second
 * leaves the overview sparse, so the mapper must fall back to the detail view and derive a zone
 * average. The theory walks the temperature boundaries in views and in days since the last view.
 */
using RealEstate.Shared.APIResponseModels.Overview;
using RealEstate.Shared.APIResponseModels.Property;
using RealEstate.Shared.Enums;
using RealEstate.Shared.Helpers.PropertyPublicLink;

namespace RealEstate.Shared.Tests;

/// <summary>Public-link snapshot built from the two back-end answers; link temperature.</summary>
public class PropertyPublicLinkSnapshotMapperTests
{
    /// <summary>
    /// Builds every snapshot with the same CDN base, photo and thumbnail suffixes, fallback photo,
    /// logo and Spanish culture, so expected texts and amounts follow es-ES formatting.
    /// </summary>
    private static PropertyPublicLinkSnapshot Build(PropertyDetailViewResponse property, PropertyOverviewResponse overview)
        => PropertyPublicLinkSnapshotMapper.Build(property, overview, "https://cdn.test", "?w=800", "?w=96",
            "https://cdn.test/fallback.jpg", "es-ES", "https://cdn.test/logo.svg");

    [Fact]
    public void Build_CarriesOverviewValues()
    {
        var overview = new PropertyOverviewResponse
        {
            PropertyId = 42,
            Header = new() { ContractPropertyNumber = "REF-1", MainPhotoUrl = "/p/1.jpg",
                Agent = new() { FullName = "Ana Lopes", PhoneCountryCode = "+34", Phone = "612 345 678", Email = "ana@x.es" } },
            Radar = new() { TotalWebViews = 120, CurrentPrice = 250000, DaysOnMarket = 30, ContractStatusName = "Activo" },
            Pipeline = new() { VisitsCount = 3 },
            Market = new() { LatestValuation = new() { MinPrice = 200000, AvgPrice = 240000, MaxPrice = 300000 } },
        };
        var property = new PropertyDetailViewResponse { Address = new() { MunicipalityName = "Madrid", ProvinceName = "Madrid" } };

        var s = Build(property, overview);

        // The title comes from the municipality, and the subtitle adds the current price formatted
        // for es-ES, with a dot as thousands separator and no decimals.
        Assert.Equal(((int?)42, "REF-1", "Madrid", "Madrid · 250.000 €"), (s.PropertyId, s.PropertyRef, s.Title, s.Subtitle));
        // The relative main photo is joined to the CDN base and given the large-photo suffix.
        Assert.Equal("https://cdn.test/p/1.jpg?w=800", s.PhotoUrl);
        Assert.Equal(120, s.Summary.WebViews);
        Assert.Equal(new SpecCell("Visualizaciones", 120), s.SpecCells[1]);
        // The contract status and the visit count each produce a positive chip.
        Assert.Equal(new StatusChip("En comercialización", "good"), s.StatusChips[0]);
        Assert.Equal(new StatusChip("Visitas activas", "good"), s.StatusChips[1]);
        var user = Assert.Single(s.Market.Rows, r => r.IsUser);
        Assert.Equal(("Tu precio", 250000m, 83), (user.Label, user.Value, user.WidthPercent));   // 250k of the 300k max
        // Widths are values over the 300000 maximum, rounded to whole percents. The user's 250000
        // gives 83, the average 240000 gives 80, the minimum 200000 gives 67 (66.7 rounded up) and
        // the maximum 300000 gives 100.
        Assert.Equal(new[] { 83, 80, 67, 100 }, s.Market.Rows.Select(r => r.WidthPercent));
        // The E.164 number joins the country code and the phone digits, and the WhatsApp link uses
        // the same digits without the plus. Initials come from the first letters of the first and
        // last name.
        Assert.Equal(("612 345 678", "+34612345678", "https://wa.me/34612345678", "AL"),
            (s.Agent.Phone, s.Agent.PhoneE164, s.Agent.WhatsappLink, s.Agent.Initials));
    }

    [Fact]
    public void Build_FallsBackToDetailViewAndZoneAverage()
    {
        // A fixed UTC day keeps heatmap and feedback dates independent of when the test runs.
        var day0 = new DateTime(2026, 1, 1, 12, 0, 0, DateTimeKind.Utc);
        var overview = new PropertyOverviewResponse
        {
            Market = new() { AreaAveragePricePerSqm = 2000,
                Comparables = { new() { Price = 0 }, new() { Price = 260000 } } },
            ActivityHeatmap = Enumerable.Range(0, 14).Select(i => new PropertyOverviewHeatmapDayResponse
                { Date = day0.AddDays(i), Count = i < 7 ? 2 : 3 }).ToList(),      // 14 then 21: +50 %
            VisitFeedbacks = { new() { VisitDate = day0, PriceRating = 2, SituationRating = 1 }, new() { VisitDate = day0, PriceRating = 1 } },
        };
        // With no header, radar or agent in the overview, the price, floor area and agent name
        // come from the detail view instead.
        var property = new PropertyDetailViewResponse
        {
            Contract = new() { Price = 250000 },
            Property = new() { TotalSpace = 100 },
            Agent = new() { AgentFirstName = "Rui", AgentLastName = "Sá" },
        };

        var s = Build(property, overview);

        // With no main photo, the configured fallback photo is used as is, without a size suffix.
        Assert.Equal("https://cdn.test/fallback.jpg", s.PhotoUrl);
        // The zone average is 2000 per square metre times 100 square metres, giving 200000. The
        // zero-priced comparable is skipped, so only one comparable row remains. 200000 at 80 and
        // 260000 at 100 fit a 250000 scale whose 104 % overflow is capped at 100.
        Assert.Equal(new[] { ("Tu precio", 250000m, 100), ("Media zona similar", 200000m, 80), ("Comparable 1", 260000m, 100) },
            s.Market.Rows.Select(r => (r.Label, r.Value, r.WidthPercent)));
        // Without a phone the number is empty and the WhatsApp link falls back to a bare hash.
        Assert.Equal(("Rui Sá", "RS", "", "#"), (s.Agent.Name, s.Agent.Initials, s.Agent.Phone, s.Agent.WhatsappLink));
        // Seven days of 2 and seven days of 3 give 14 plus 21, which is 35 events in all.
        Assert.Equal((35, 50m), (s.Activity.TotalEvents, s.Activity.Trend30dPercent));
        // The first visit rates price 2 and situation 1 and reads as mixed. The second rates only
        // price, at 1, and reads as low.
        Assert.Equal(new[] { "mixed", "low" }, s.Feedback.Select(f => f.Tone));
        Assert.False(s.IsSectionEmpty("Feedback"));
    }

    /// <summary>
    /// The days are subtracted from DateTime.UtcNow at run time, and each pair sits a tenth of a
    /// day either side of 7 or 14 days, clear of the boundary while the test runs. Zero views or no
    /// last view give Cold. With 5 views, 6.9 days is Hot and 7.1 is Warm; with 50 views, 13.9 is
    /// Warm and 14.1 is Cold. At 6.9 days, 4 views give Warm instead of Hot, and at 7.1 days a
    /// single view is already Cold.
    /// </summary>
    [Theory]
    [InlineData(0, 1.0, PropertyPublicLinkTemperatureLevel.Cold)]
    [InlineData(5, null, PropertyPublicLinkTemperatureLevel.Cold)]
    [InlineData(5, 6.9, PropertyPublicLinkTemperatureLevel.Hot)]
    [InlineData(5, 7.1, PropertyPublicLinkTemperatureLevel.Warm)]
    [InlineData(50, 13.9, PropertyPublicLinkTemperatureLevel.Warm)]
    [InlineData(50, 14.1, PropertyPublicLinkTemperatureLevel.Cold)]
    [InlineData(4, 6.9, PropertyPublicLinkTemperatureLevel.Warm)]
    [InlineData(1, 7.1, PropertyPublicLinkTemperatureLevel.Cold)]
    public void Temperature_ByViewsAndDaysSinceLastView(int views, double? daysAgo, PropertyPublicLinkTemperatureLevel expected)
        => Assert.Equal(expected, PropertyPublicLinkTemperatureHelper.Compute(views,
            daysAgo is null ? null : DateTime.UtcNow.AddDays(-daysAgo.Value)));
}
