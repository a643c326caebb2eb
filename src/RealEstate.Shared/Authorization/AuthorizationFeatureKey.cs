/*
 * Names the features that authorization decisions are keyed on.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.Authorization;

/// <summary>
/// JSON carries member names, but the implicit numbers run from 0 in declaration order, so
/// inserting a member renumbers every later one for any numeric use.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum AuthorizationFeatureKey
{
    // Administration / Control Center
    Banners,
    BusinessTrackerPortfolio,
    BusinessTrackerCreatePlans,
    BusinessTrackerDemands,
    BusinessTrackerGarbetroListing,
    BusinessTrackerProposals,
    BusinessTrackerProspects,
    BusinessTrackerPublications,
    CommandCenter,
    ConnectorManagement,
    Settings,
    ExclusiveContent,
    Dashboard,
    DataMoon,
    EditContractConditions,
    EditProfile,
    EmailSignature,
    Tokens,
    UserManagement,
    GiftCenter,
    Reports,
    Home,
    Knoow,
    LandingPages,
    Developments,
    AgencyLandingPages,
    MarketingCenter,
    ProcessMonitor,
    MyBusinessAssignContacts,
    MyBusinessViewContacts,
    NoowersExplorer,
    NotificationHub,
    NewBuildImport,
    FeaturedProperties,
    Ranking,
    SocialMoon,
    UserInspector,
    ImportPortalStatistics,
    PaidMediaLeads,
}
