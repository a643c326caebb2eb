/*
 * Turns a role name into display text through an IStringLocalizer. The role is trimmed and
 * lower-cased to pick a resource key. LocalizeRole then returns the localized string, or the
 * trimmed role name when the resource is missing. Unknown roles are returned trimmed with their
 * original casing, and blank roles give null.
 */
using Microsoft.Extensions.Localization;

namespace RealEstate.Shared.Helpers
{
    public static class RoleLocalizationHelper
    {
        public static string? GetLocalizedRole(string? roleName, IStringLocalizer stringLocalizer, string? gender = null)
        {
            if (string.IsNullOrWhiteSpace(roleName))
            {
                return null;
            }

            var normalizedRole = roleName.Trim();
            var normalizedKey = normalizedRole.ToLowerInvariant();
            // Any gender text containing "fem" in any casing counts as female, for example
            // "Female" or "feminino". Only agent and salesdirector have separate female keys.
            var isFemale = !string.IsNullOrWhiteSpace(gender) && gender.IndexOf("fem", StringComparison.OrdinalIgnoreCase) >= 0;

            // Matching is on the lower-cased name, so "SalesDirector" and "salesdirector" both
            // select Team.SalesDirector. With a female gender, only the Female key is tried, and
            // if that resource is missing the trimmed role name is returned.
            return normalizedKey switch
            {
                "agent" => LocalizeRole(stringLocalizer, normalizedRole, isFemale ? "Team.Agent.Female" : "Team.Agent"),
                "agencyowner" => LocalizeRole(stringLocalizer, normalizedRole, "Team.AgencyOwner"),
                "admin" => LocalizeRole(stringLocalizer, normalizedRole, "Team.Admin"),
                "coordinator" => LocalizeRole(stringLocalizer, normalizedRole, "Team.Coordinator"),
                "creditintermediary" => LocalizeRole(stringLocalizer, normalizedRole, "Team.CreditIntermediary"),
                "integrator" => LocalizeRole(stringLocalizer, normalizedRole, "Team.Integrator"),
                "marketing" => LocalizeRole(stringLocalizer, normalizedRole, "Team.Marketing"),
                "processmanager" => LocalizeRole(stringLocalizer, normalizedRole, "Team.ProcessManager"),
                "recruiter" => LocalizeRole(stringLocalizer, normalizedRole, "Team.Recruiter"),
                "salesdirector" => LocalizeRole(stringLocalizer, normalizedRole, isFemale ? "Team.SalesDirector.Female" : "Team.SalesDirector"),
                "direction" => LocalizeRole(stringLocalizer, normalizedRole, "Team.Direction"),
                "supervisor" => LocalizeRole(stringLocalizer, normalizedRole, "Team.Supervisor"),
                "designer" => LocalizeRole(stringLocalizer, normalizedRole, "Team.Designer"),
                "assistant" => LocalizeRole(stringLocalizer, normalizedRole, "Team.Assistant"),
                "agentmkc" => LocalizeRole(stringLocalizer, normalizedRole, "Team.AgentMKC"),
                "masterowner" => LocalizeRole(stringLocalizer, normalizedRole, "Team.MasterOwner"),
                "agentagency" => LocalizeRole(stringLocalizer, normalizedRole, "Team.AgentAgency"),
                "mastercompliance" => LocalizeRole(stringLocalizer, normalizedRole, "Team.MasterCompliance"),
                "mastermarketing" => LocalizeRole(stringLocalizer, normalizedRole, "Team.MasterMarketing"),
                "receptionist" => LocalizeRole(stringLocalizer, normalizedRole, "Team.Receptionist"),
                "masterconsultant" => LocalizeRole(stringLocalizer, normalizedRole, "Team.MasterConsultant"),
                "masterfinance" => LocalizeRole(stringLocalizer, normalizedRole, "Team.MasterFinance"),
                "masterstaff" => LocalizeRole(stringLocalizer, normalizedRole, "Team.MasterStaff"),
                _ => normalizedRole
            };
        }

        private static string LocalizeRole(IStringLocalizer stringLocalizer, string fallbackValue, params string[] keys)
        {
            // Keys are tried in the order given and the first found resource wins; blank keys are
            // skipped.
            foreach (var key in keys)
            {
                if (string.IsNullOrWhiteSpace(key))
                {
                    continue;
                }

                var localized = stringLocalizer[key];
                if (!localized.ResourceNotFound)
                {
                    return localized.Value;
                }
            }

            // Returned when no key resolved, so the caller always gets text and never a
            // missing-resource placeholder.
            return fallbackValue;
        }
    }
}
