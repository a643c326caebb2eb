/*
 * Nested classes hold one localization key per card, so each key is referenced by card name.
 */
namespace RealEstate.Shared.Helpers.PropertyPublicLink;

/// <summary>Stable localization keys for translatable cards.</summary>
public static class PropertyPublicLinkTextDefaults
{
    public static class Summary
    {
        public const string BodyKey = "summary.body";
    }

    public static class Recommendations
    {
        public const string BodyKey = "recommendations.body";
    }
}
