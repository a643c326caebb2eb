/*
 * Collects what is needed to register a prospect client: business and property types, optional
 * price, bedroom and total-space bounds, the contact, agency, user and team, the lead source, a
 * note and a follow-up plan. It also carries lists of zones, areas and features. The nested
 * CreateNewContactRequest carries new contact details, and the three small classes at the end of
 * the file are the entry types of those lists.
 */
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.APIRequestModels.ProspectClients;

public class CreateProspectClientsRequest
{
    public int BusinessTypeId { get; set; }
    public int PropertyTypeId { get; set; }
    /// <summary>
    /// Price and total-space bounds are nullable pairs, so each bound can be sent alone or left
    /// out.
    /// </summary>
    public decimal? PriceFrom { get; set; }
    public decimal? PriceTo { get; set; }
    public int? BedroomsMinimum { get; set; }
    public decimal? TotalSpaceFrom { get; set; }
    public decimal? TotalSpaceTo { get; set; }

    public long ContactId { get; set; }

    public int AgencyId { get; set; }
    public string UserId { get; set; }
    public int? TeamId { get; set; }

    public int LeadSourceTypeId { get; set; }
    
    public string? Note { get; set; }

    public int? FollowUpPlanId { get; set; }

    /// <summary>
    /// Collection expressions start each list empty, so a request without zones, areas or features
    /// has empty lists rather than null.
    /// </summary>
    public List<CreateBuyerQualificationZoneRequest> Zones { get; set; } = [];
    public List<CreateBuyerQualificationAreaRequest> Areas { get; set; } = [];
    public List<CreateBuyerQualificationFeatureRequest> Features { get; set; } = [];
    /// <summary>
    /// Starts as an empty contact object, so Contact is not null right after construction even when
    /// only ContactId is sent.
    /// </summary>
    public CreateNewContactRequest Contact { get; set; } = new();
    
}

public class CreateNewContactRequest
{
    /// <summary>
    /// The error text comes from the ErrorMessages property with the given name; a 101-character
    /// first name fails StringLength.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FirstNameRequired")]
    [StringLength(100, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FirstNameLimitCharacters")]
    public string FirstName { get; set; }
    
    [StringLength(100, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LastNameLimitCharacters")]
    public string? LastName { get; set; }
    public string? Email { get; set; }

    public string? Phone { get; set; }
    public string? PropertyReference { get; set; }
    public string? PhoneCountryCode { get; set; }
    public int? KnowsUsById { get; set; }
    public string? Note { get; set; }
}

public class CreateBuyerQualificationZoneRequest
{
    public long? MunicipalityId { get; set; }
}

public class CreateBuyerQualificationAreaRequest
{
    /// <summary>
    /// Positions is plain text and the center and distance are separate doubles; all four are
    /// optional.
    /// </summary>
    public string? Positions { get; set; }
    public double? CenterPositionLatitude { get; set; }
    public double? CenterPositionLongitude { get; set; }
    public double? DistanceFromCenter { get; set; }
}

public class CreateBuyerQualificationFeatureRequest
{
    public int FeatureTypeId { get; set; }
}
