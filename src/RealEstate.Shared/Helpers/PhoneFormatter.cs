/*
 * Builds display phone numbers: whitespace is stripped, the local number is split into groups of
 * three from the left, and an optional country code is prefixed with "+". For example, country
 * "351" and phone "912 345678" give "+351 912 345 678".
 */
namespace RealEstate.Shared.Helpers
{
    public static class PhoneFormatter
    {
        public static string FormatLocalNumber(string? phone)
        {
            if (string.IsNullOrWhiteSpace(phone))
            {
                return string.Empty;
            }

            var cleaned = RemoveWhitespace(phone);
            if (cleaned.Length == 0)
            {
                return string.Empty;
            }

            // The group count is the length divided by three, rounded up, and the last group takes
            // the remainder: "12345" becomes "123 45".
            return string.Join(
                " ",
                Enumerable.Range(0, (cleaned.Length / 3) + (cleaned.Length % 3 != 0 ? 1 : 0))
                    .Select(i => cleaned.Substring(i * 3, Math.Min(3, cleaned.Length - i * 3))));
        }

        public static string NormalizeCountryCode(string? countryCode)
        {
            if (string.IsNullOrWhiteSpace(countryCode))
            {
                return string.Empty;
            }

            var cleaned = RemoveWhitespace(countryCode);
            if (cleaned.Length == 0)
            {
                return string.Empty;
            }

            // A code without a leading "+" gets one ("351" becomes "+351"), while a code that
            // already has one is returned as it is.
            if (!cleaned.StartsWith("+", StringComparison.Ordinal))
            {
                return "+" + cleaned.TrimStart('+');
            }

            return cleaned;
        }

        public static string ComposeDisplayPhone(string? countryCode, string? phone)
        {
            var phoneDisplay = FormatLocalNumber(phone);
            // A blank phone gives an empty result even when a country code is supplied.
            if (string.IsNullOrWhiteSpace(phoneDisplay))
            {
                return string.Empty;
            }

            var normalizedCountry = NormalizeCountryCode(countryCode);
            if (string.IsNullOrWhiteSpace(normalizedCountry))
            {
                return phoneDisplay;
            }

            return $"{normalizedCountry} {phoneDisplay}";
        }

        public static string ComposeDisplayPhone(string? phone)
        {
            return FormatLocalNumber(phone);
        }

        private static string RemoveWhitespace(string value)
        {
            return new string(value.Where(c => !char.IsWhiteSpace(c)).ToArray());
        }
    }
}
