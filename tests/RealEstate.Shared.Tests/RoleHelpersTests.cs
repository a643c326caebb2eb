using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using RealEstate.Shared.Helpers;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.Tests;

/// <summary>Role names through the RealEstateResources localizer; role ordering.</summary>
public class RoleHelpersTests
{
    /// <summary>
    /// This reads the actual RealEstateResources entries, so the expected names follow that
    /// resource for the current culture.
    /// </summary>
    private static readonly IStringLocalizer Localizer = new StringLocalizer<RealEstateResources>(
        new ResourceManagerStringLocalizerFactory(Options.Create(new LocalizationOptions()), NullLoggerFactory.Instance));

    /// <summary>
    /// Matching ignores case and surrounding spaces. A blank or null role gives null.
    /// </summary>
    [Theory]
    [InlineData("agencyowner", null, "Agency Owner")]
    [InlineData(" SalesDirector ", "Feminino", "Sales Director")]
    [InlineData("CREDITINTERMEDIARY", null, "Credit Intermediary")]
    [InlineData("Agent", "female", "Agent")]
    [InlineData("Owner", null, "Owner")]            // unknown role: trimmed name back
    [InlineData(" ", null, null)]
    [InlineData(null, null, null)]
    public void GetLocalizedRole_OverRealResource(string? role, string? gender, string? expected)
        => Assert.Equal(expected, RoleLocalizationHelper.GetLocalizedRole(role, Localizer, gender));

    [Fact]
    public void GetLocalizedRole_PicksFemaleKeyAndFallsBackWhenKeyMissing()
    {
        // KeyEcho returns the key itself, so each result shows which key the helper asked for:
        // "Feminino" selects the .Female key, any other gender the plain one.
        var keys = new KeyEcho("Team.Agent.Female", "Team.Agent", "Team.SalesDirector");
        Assert.Equal("Team.Agent.Female", RoleLocalizationHelper.GetLocalizedRole("agent", keys, "Feminino"));
        Assert.Equal("Team.Agent", RoleLocalizationHelper.GetLocalizedRole("agent", keys, "Masculino"));
        Assert.Equal("Team.SalesDirector", RoleLocalizationHelper.GetLocalizedRole("salesdirector", keys));
        Assert.Equal("Recruiter", RoleLocalizationHelper.GetLocalizedRole(" Recruiter ", keys)); // key not in resource
    }

    [Fact]
    public void GetRoleOrder_OwnerDirectorCoordinatorThenRest()
    {
        // Agent and null keep their input order, so null ranks at 99 or later. Coordinator is
        // matched after trimming and in any case.
        var roles = new[] { "Agent", " coordinator ", null, "SalesDirector", "AgencyOwner" };
        Assert.Equal(new[] { "AgencyOwner", "SalesDirector", " coordinator ", "Agent", null },
            roles.OrderBy(RoleOrderHelper.GetRoleOrder).ToArray());
        Assert.Equal(99, RoleOrderHelper.GetRoleOrder("agent"));
    }

    /// <summary>Answers the key itself for the keys it knows, "not found" for the others.</summary>
    private sealed class KeyEcho(params string[] known) : IStringLocalizer
    {
        /// <summary>
        /// resourceNotFound is what makes the helper fall back to the trimmed role name.
        /// </summary>
        public LocalizedString this[string name] => new(name, name, resourceNotFound: !known.Contains(name));
        public LocalizedString this[string name, params object[] arguments] => this[name];
        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => [];
    }
}
