/*
 * Row in an agent list. It combines the agent record (agency, team, dates, audit, external contact
 * link), social links, per-language profile descriptions, user details, public counters, website
 * flags, tracking tag ids and custom form texts, with nested languages and contract properties.
 */
using System;
using System.Collections.Generic;
using RealEstate.Shared.APIResponseModels.Agency;

namespace RealEstate.Shared.APIResponseModels.Agent;

public class AgentListResponse
{
    /// <summary>
    /// AgentId and AgencyId are plain ints, so they read as 0 when a payload leaves them out.
    /// </summary>
    public int AgentId { get; set; }
    public string? UserId { get; set; }
    public int AgencyId { get; set; }
    public string? AgencyName { get; set; }
    public string? DisplayAgencyName { get; set; }
    public string? DisplayRole { get; set; }
    public string? WebsiteUrl { get; set; }
    public DateTime? CreatedDate { get; set; }
    public string? CreatedBy { get; set; }
    public DateTime? UpdatedDate { get; set; }
    public string? UpdatedBy { get; set; }
    /// <summary>
    /// IsActive is a plain bool and StartDate and EndDate are nullable; nothing here ties the flag
    /// to that date range.
    /// </summary>
    public bool IsActive { get; set; }
    public int? TeamId { get; set; }
    public long? Moon1AgentId { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    /// <summary>
    /// The three connector contact fields form one external contact record, but each is nullable on
    /// its own, so any mix can arrive.
    /// </summary>
    public int? ConnectorIdealistaContactId { get; set; }
    public DateTime? ConnectorIdealistaContactCreatedDate { get; set; }
    public string? ConnectorIdealistaContactMessage { get; set; }

    // Profile & Social
    public string? Facebook { get; set; }
    public string? Instagram { get; set; }
    public string? Linkedin { get; set; }
    public string? Whatsapp { get; set; }
    public string? X { get; set; }
    public string? TikTok { get; set; }
    public string? YoutubeChannel { get; set; }
    public string? ProfileVideoUrl { get; set; }
    /// <summary>
    /// One nullable description per language suffix; a missing translation is null.
    /// </summary>
    public string? ProfileDescriptionPt { get; set; }
    public string? ProfileDescriptionEs { get; set; }
    public string? ProfileDescriptionEn { get; set; }
    public string? ProfileDescriptionFr { get; set; }
    public string? ProfileDescriptionRu { get; set; }
    public string? ProfileDescriptionCn { get; set; }
    public string? ProfileDescriptionCa { get; set; }

    // User details
    public string? FullName { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? Email { get; set; }
    public string? Photo { get; set; }
    public int? GenderTypeId { get; set; }
    public string? Role { get; set; }

    // Agent extra
    public string? Slug { get; set; }
    public string? Phone { get; set; }
    public string? AssessmentUrl { get; set; }
    public string? AgencyTypeName { get; set; }
    /// <summary>
    /// These counters are nullable, so null means not provided rather than zero.
    /// </summary>
    public int? YearsOfExperience { get; set; }
    public int? PropertiesSold { get; set; }
    public int? SatisfiedCustomers { get; set; }

    /// <summary>
    /// Two independent bools, both false by default; nothing here stops both from being true.
    /// </summary>
    public bool AgentWebsiteIsActive { get; set; }
    public bool WebsiteNotAllowed { get; set; }

    // Tag IDs
    public string? MetaPixelId { get; set; }
    /// <summary>
    /// Tag ids are free-form nullable strings with no format check here.
    /// </summary>
    public string? GoogleTagId { get; set; }
    public string? GoogleAnalyticsMeasurementId { get; set; }

    // Website Custom Form
    public bool HasWebsiteCustomForm { get; set; }
    /// <summary>
    /// Title and subtitle are kept even when HasWebsiteCustomForm is false; nothing here clears
    /// them.
    /// </summary>
    public string? WebsiteCustomFormTitle { get; set; }
    public string? WebsiteCustomFormSubtitle { get; set; }

    /// <summary>
    /// Both lists start empty, not null.
    /// </summary>
    public List<AgentLanguageResponse> Languages { get; set; } = new();
    public List<AgencyContractPropertiesViewResponse> ContractProperties { get; set; } = new();
}
