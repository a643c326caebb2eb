namespace RealEstate.Shared.Enums
{
    /// <summary>Persisted <c>PropertyPublicLink.NotificationType</c> byte (source property).</summary>
    public enum PropertyPublicLinkNotificationType
    {
        /// <summary>
        /// Starts at 1, so a stored 0 maps to no member.
        /// </summary>
        Rise = 1,
        Cool = 2,
        Spike = 3,
    }
}

namespace RealEstate.Shared.Helpers.PropertyPublicLink
{
    /// <summary>Persisted <c>PropertyPublicLink.LeadTemperature</c> byte (1=Cold, 2=Warm, 3=Hot).</summary>
    public enum PropertyPublicLinkTemperatureLevel
    {
        Cold = 1,
        Warm = 2,
        Hot = 3,
    }
}
