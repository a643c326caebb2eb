/*
 * Holds the role names treated as template admins, matched case-insensitively and starting as just
 * "Admin". Configure swaps in a whole new set of trimmed, non-blank names; a null or all-blank
 * list keeps the current set. IsTemplateAdminRole trims its input before the lookup.
 */
namespace RealEstate.Shared.Helpers
{
    public static class MarketingTemplateAdminRoles
    {
        private static HashSet<string> _roles = new(StringComparer.OrdinalIgnoreCase)
        {
            "Admin"
        };

        public static void Configure(IEnumerable<string>? roles)
        {
            if (roles is null)
            {
                return;
            }

            var sanitized = roles
                .Where(role => !string.IsNullOrWhiteSpace(role))
                .Select(role => role.Trim())
                .Where(role => role.Length > 0)
                .ToArray();

            if (sanitized.Length == 0)
            {
                return;
            }

            _roles = new HashSet<string>(sanitized, StringComparer.OrdinalIgnoreCase);
        }

        public static bool IsTemplateAdminRole(string? role)
        {
            if (string.IsNullOrWhiteSpace(role))
            {
                return false;
            }

            return _roles.Contains(role.Trim());
        }

        public static IReadOnlyCollection<string> Roles => _roles;
    }
}
