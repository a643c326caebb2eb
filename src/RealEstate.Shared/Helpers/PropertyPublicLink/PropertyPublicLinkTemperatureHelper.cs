/*
 * Rates a public link from its view count and last view time. Zero views, no view time, or more
 * than 14 days since the last view give Cold. For example, 5 views last seen 3 days ago is Hot, 5
 * views at 10 days is Warm, and 3 views at 10 days is Cold.
 */
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.Helpers.PropertyPublicLink;

public static class PropertyPublicLinkTemperatureHelper
{
    public static PropertyPublicLinkTemperatureLevel Compute(int viewCount, DateTime? lastViewedAt)
    {
        if (viewCount == 0 || lastViewedAt == null)
            return PropertyPublicLinkTemperatureLevel.Cold;

        // Compared against UtcNow, so lastViewedAt must be UTC. TotalDays keeps the fraction, so
        // 14.5 days counts as past 14.
        var daysSince = (DateTime.UtcNow - lastViewedAt.Value).TotalDays;

        if (daysSince > 14)
            return PropertyPublicLinkTemperatureLevel.Cold;

        if (viewCount >= 5)
            return daysSince <= 7
                ? PropertyPublicLinkTemperatureLevel.Hot
                : PropertyPublicLinkTemperatureLevel.Warm;

        // viewCount == 1–4
        return daysSince <= 7
            ? PropertyPublicLinkTemperatureLevel.Warm
            : PropertyPublicLinkTemperatureLevel.Cold;
    }
}
