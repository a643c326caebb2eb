/*
 * Carries the editable fields of a user in one request body, including personal data, addresses,
 * tokens, billing data, website settings and tracking ids. Only the three tracking-id properties
 * carry validation attributes in this class; the rest are plain values.
 */
using RealEstate.Shared.APIRequestModels.Address;
using RealEstate.Shared.APIRequestModels.User;
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIResponseModels.UserManagement;

public class UserEditRequest
{
    /// <summary>
    /// Non-nullable strings start as null! only to satisfy nullable analysis; at runtime they stay
    /// null until the sender fills them.
    /// </summary>
    public string UserId { get; set; } = null!;
    public string FirstName { get; set; } = null!;
    public string LastName { get; set; } = null!;
    public string Initials { get; set; } = null!;
    public string FullName { get; set; } = null!;
    public string? AliasName { get; set; }

    public string? PhoneCountryCode { get; set; }
    public string Phone { get; set; } = null!;
    public string Email { get; set; } = null!;
    public string? EmailPersonal { get; set; }
    public int? GenderTypeId { get; set; }
    public string? Photo { get; set; }
    public DateOnly? DateOfBirth { get; set; }
    public string? IdentificationDocumentNumber { get; set; }
    public int? IdentificationDocumentTypeId { get; set; }
    public DateTime? IdentificationIssueDate { get; set; }
    public DateTime? IdentificationExpirationDate { get; set; }
    public string? FiscalIdNumber { get; set; }
    public bool? IsActive { get; set; }
    public bool? IsPending { get; set; }
    public bool? IsMailjetInitialWorkflowEnabled { get; set; }
    public string? LearningAccessLevel { get; set; }
    public bool? WebsiteNotAllowed { get; set; }
    public bool? AgentWebsiteIsActive { get; set; }
    public bool? HasWebsiteCustomForm { get; set; }
    public string? WebsiteCustomFormTitle { get; set; }
    public string? WebsiteCustomFormSubtitle { get; set; }
    public string? Password { get; set; }
    public string RoleId { get; set; } = null!;
    public string TimeZone { get; set; } = null!;
    public int AgencyId { get; set; }
    public List<int>? AgencyIds { get; set; }

    /// <summary>
    /// Address and Tokens start as empty instances, so they are not null unless explicitly set to
    /// null; BillingAddress, by contrast, starts null.
    /// </summary>
    public UpdateAddressRequest Address { get; set; } = new UpdateAddressRequest();
    public List<UpdateUserTokensRequest> Tokens { get; set; } = new List<UpdateUserTokensRequest>();

    public long? AddressId { get; set; }
    public string? BillingCompanyName { get; set; }
    public string? BillingFiscalIdNumber { get; set; }
    public long? BillingAddressId { get; set; }
    public UpdateAddressRequest? BillingAddress { get; set; }
    public string? ReassignContractPropertiesToUserId { get; set; }

    public string? ProfileDescription { get; set; }
    public int? PropertiesSold { get; set; }
    public int? YearsOfExperience { get; set; }
    public int? SalesDirectorAgentId { get; set; }

    /// <summary>
    /// Null or empty passes, since RegularExpressionAttribute skips those values; otherwise only
    /// ten or more digits match, so "1234567890" passes and "123456789" fails.
    /// </summary>
    [RegularExpression(@"^\d{10,}$", ErrorMessage = "Meta Pixel debe ser numérico (mínimo 10 dígitos).")]
    public string? MetaPixelId { get; set; }

    /// <summary>
    /// Needs the literal prefix GTM- then 6 to 8 uppercase letters or digits: "GTM-AB12CD" passes,
    /// "GTM-ab12cd" fails on case.
    /// </summary>
    [RegularExpression(@"^GTM-[A-Z0-9]{6,8}$", ErrorMessage = "Formato GTM-XXXXXXX inválido.")]
    public string? GoogleTagId { get; set; }

    /// <summary>
    /// Needs G- then 8 to 12 uppercase letters or digits, so "G-ABCD1234" (8 characters) passes and
    /// "G-ABC123" (6) fails.
    /// </summary>
    [RegularExpression(@"^G-[A-Z0-9]{8,12}$", ErrorMessage = "Formato GA4 inválido (G-XXXXXXXXXX).")]
    public string? GoogleAnalyticsMeasurementId { get; set; }
    /// <summary>
    /// Defaults to true when the sender omits it.
    /// </summary>
    public bool BillingMatchesPersonalData { get; set; } = true;
}
