/*
 * Gives a sort rank: agencyowner 1, salesdirector 2, coordinator 3. Blank or unknown roles get 99
 * and sort last. Roles are trimmed and matched case-insensitively.
 */
namespace RealEstate.Shared.Helpers
{
    public static class RoleOrderHelper
    {
        private static readonly Dictionary<string, int> _roleOrder = new(StringComparer.OrdinalIgnoreCase)
        {
            { "agencyowner", 1 },
            { "salesdirector", 2 },
            { "coordinator", 3 }
        };

        public static int GetRoleOrder(string? role)
        {
            if (string.IsNullOrWhiteSpace(role))
            {
                return 99;
            }

            return _roleOrder.TryGetValue(role.Trim(), out var order) ? order : 99;
        }
    }
}
