/*
 * Describes the signed-in user as value-type records: identity and contact data, role and
 * permission flags, role names, the user's agencies, external tokens, cached reference data and
 * agent access. Most properties are init-only, while a few have setters so they can be changed
 * after the record is built.
 */
namespace RealEstate.Shared.APIResponseModels.User;

using System.Collections.Generic;

/// <summary>
/// Because this is a record struct, assigning it copies the value, and equality compares each
/// member, so the List members are equal only when they are the same list instance.
/// </summary>
public record struct CurrentUserResponse
{
    public string UserId { get; init; }
    public string Email { get; init; }
    public string? FirstName { get; init; }
    public string? LastName { get; init; }
    public string Slug { get; init; }
    public string? Photo { get; init; }
    public string? Initials { get; init; }
    public string? Phone { get; init; }
    public bool IsMaster { get; init; }
    /// <summary>
    /// Unlike the init-only members, this has a setter, but a set made on a copy of the struct
    /// changes only that copy.
    /// </summary>
    public bool IsInspector { get; set; }
    public bool IsDemo { get; set; }
    public bool IsMarketingCenterTemplateAdmin { get; init; }
    public string LearningAccessLevel { get; init; }
    public string UserRole { get; set; }
    public List<string> UserAllRoles { get; set; }
    public string EnvironmentDataBase { get; set; }
    public string CountryBase { get; set; }
    public bool CanManageUsers { get; init; }
    public bool CanManagePlatform { get; init; }
    public bool IsItManagement { get; init; }
    public string TimeZone { get; set; }

    public List<CurrentUserAgencyResponse> Agencies { get; init; }
    public List<CurrentUserExternalTokenResponse> ExternalTokens { get; init; }
    public List<CacheRefDataResponse> CacheReferenceData { get; init; }
    public List<CurrentUserAgentsAccessResponse> UsersAccess { get; set; }
    public string IdentificationDocument { get; init; }
    public bool IsRankingsVisible { get; set; }
    public bool IsTermsAccepted { get; init; }
}

/// <summary>
/// One entry per agency in the Agencies list, also a record struct with a mix of init-only and
/// settable members.
/// </summary>
public record struct CurrentUserAgencyResponse
{
    public int AgencyId { get; init; }
    public string AgencyName { get; init; }
    public bool IsDemo { get; set; }
    public string CompanyGroupName { get; set; }
    public int? LeadResponseMaxHours { get; set; }
    public string ContractNumberPrefix { get; init; }
    public string AgencyWebsite { get; init; }
    public string AgencyIntranetUrl { get; init; }
}
