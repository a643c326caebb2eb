/*
 * Carries the editable agency fields for an update: branding texts in several languages, up to
 * five photo URLs, social links, a flattened address, contract, commission and website settings.
 * Unlike CreateAgencyRequest, the address fields sit directly on this class, and the door fields
 * of UpdateAddressRequest (DoorTypeId, Block, Door) have no counterpart here. AgencyId, CompanyId
 * and the booleans are non-nullable, so they always carry a value; the other fields are nullable.
 */
namespace RealEstate.Shared.APIRequestModels.Agency;

public class UpdateAgencyRequest
{
    /// <summary>
    /// Identifies the agency to update; as a plain int it reads 0 when not set.
    /// </summary>
    public int AgencyId { get; set; }
    public string? AgencyName { get; set; }
    public int CompanyId { get; set; }
    public bool IsActive { get; set; }
    public string? ContractNumberPrefix { get; set; }

    // Identity & Branding Fields
    public string? AgencyTitle { get; set; }
    /// <summary>
    /// Title and description each have a base field plus En, Fr and De variants.
    /// </summary>
    public string? AgencyTitleEn { get; set; }
    public string? AgencyTitleFr { get; set; }
    public string? AgencyTitleDe { get; set; }
    public string? AgencyDescription { get; set; }
    public string? AgencyDescriptionEn { get; set; }
    public string? AgencyDescriptionFr { get; set; }
    public string? AgencyDescriptionDe { get; set; }
    public string? AgencyPhotoUrl1 { get; set; }
    public string? AgencyPhotoUrl2 { get; set; }
    public string? AgencyPhotoUrl3 { get; set; }
    public string? AgencyPhotoUrl4 { get; set; }
    public string? AgencyPhotoUrl5 { get; set; }
    public string? AgencyEmail { get; set; }
    public string? AgencyPhoneCountryCode { get; set; }
    public string? AgencyPhone { get; set; }

    // Social Media Fields
    public string? Facebook { get; set; }
    public string? Instagram { get; set; }
    public string? LinkedIn { get; set; }
    public string? Youtube { get; set; }
    public string? X { get; set; }
    public string? Tiktok { get; set; }
    public string? WhatsApp { get; set; }

    // Address Fields
    public long? AddressId { get; set; }
    public string? StreetName { get; set; }
    public string? BuildingNumber { get; set; }
    public string? FloorNumber { get; set; }
    public string? PostalCode { get; set; }
    public string? InternationalAddress { get; set; }
    public double? Latitude { get; set; }
    public double? Longitude { get; set; }
    public long? MunicipalityId { get; set; }
    public long? CountryId { get; set; }

    // Other Fields
    public int? AgencyTypeId { get; set; }
    public bool IsDemo { get; set; }
    public bool WebsiteNotAllowed { get; set; }

    // Innovation Features
    public int? LeadResponseMaxHours { get; set; }
    public int? UnpublishDaysAfterExpiredContract { get; set; }
    public bool BlockProposalOnExpiredContract { get; set; }

    // Shared commission split
    public decimal? SharedCommissionRateAgency { get; set; }
    public decimal? SharedCommissionRateMaster { get; set; }
    public decimal? SharedCommissionRateExternal { get; set; }
    public string? AgencyLogoUrl { get; set; }

    public DateTime? StartDate { get; set; }
    public int? CompanyGroupId { get; set; }
    public string? AgencyWebsite { get; set; }
    public string? RealEstateLicense { get; set; }
    public string? AgencyIntranetUrl { get; set; }

    // Expiration warning e-mail toggle
    public bool CcAgencyOnExpirationWarning { get; set; } = true;
}
