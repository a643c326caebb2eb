/*
 * Carries the editable profile of one user as a mutable class: personal and identity data, status
 * flags, agency membership, role, website and social links, profile figures, address and billing,
 * tokens, audit fields and agency tracking ids. UserTokens and Address start as empty objects and
 * BillingMatchesPersonalData starts as true, while every other reference member starts as null.
 */
using RealEstate.Shared.APIResponseModels.Address;
using RealEstate.Shared.APIResponseModels.User;

namespace RealEstate.Shared.APIResponseModels.UserManagement
{
    public class UserEditResponse
    {
        public string UserId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string AliasName { get; set; }
        public string AgentSlug { get; set; }
        public string AgentPublicUrl { get; set; }
        public string PhoneCountryCode { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string EmailPersonal { get; set; }
        public int? GenderTypeId { get; set; }
        public string Photo { get; set; }
        /// <summary>
        /// DateOnly holds only the calendar date, while the identification dates below use DateTime
        /// and so also carry a time of day.
        /// </summary>
        public DateOnly? DateOfBirth { get; set; }
        public string IdentificationDocumentNumber { get; set; }
        public int? IdentificationDocumentTypeId { get; set; }
        public DateTime? IdentificationIssueDate { get; set; }
        public DateTime? IdentificationExpirationDate { get; set; }
        public string IdentificationDocumentTypeName { get; set; }
        public string FiscalIdNumber { get; set; }
        /// <summary>
        /// These nullable flags have three states, so null stays distinct from false and a consumer
        /// must handle it separately.
        /// </summary>
        public bool? IsActive { get; set; }
        public bool? IsPending { get; set; }
        public bool? IsMailjetInitialWorkflowEnabled { get; set; }
        public string LearningAccessLevel { get; set; }
        public bool HasActiveContractProperties { get; set; }
        public bool HasContractPropertyNumbers { get; set; }
        public int InitialsMaxLength { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// A single agency id sits beside the AgencyIds list, and nothing in this class keeps the
        /// two consistent.
        /// </summary>
        public int AgencyId { get; set; }
        public List<int> AgencyIds { get; set; }
        public string Initials { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string GenderName { get; set; }
        public bool? WebsiteNotAllowed { get; set; }
        public bool? AgentWebsiteIsActive { get; set; }
        public bool? HasWebsiteCustomForm { get; set; }
        public string WebsiteCustomFormTitle { get; set; }
        public string WebsiteCustomFormSubtitle { get; set; }

        // Redes Sociales
        public string Facebook { get; set; }
        public string Instagram { get; set; }
        public string LinkedIn { get; set; }
        public string X { get; set; }
        public string TikTok { get; set; }

        // Perfil del agente
        public string ProfileDescription { get; set; }
        public int? YearsOfExperience { get; set; }
        public int? PropertiesSold { get; set; }

        // Información de dirección y zona horaria
        public long? AddressId { get; set; }
        public string TimeZone { get; set; }

        // Información de facturación
        public string BillingCompanyName { get; set; }
        public string BillingFiscalIdNumber { get; set; }
        public long? BillingAddressId { get; set; }
        /// <summary>
        /// This has no initializer, so on a new instance it is null, unlike Address below.
        /// </summary>
        public AddressViewResponse BillingAddress { get; set; }

        // Lista de tokens y auditoría
        public List<UserTokenViewResponse> UserTokens { get; set; } = new();
        /// <summary>
        /// Starts as an empty AddressViewResponse, so reading its members on a new instance does
        /// not fail on null.
        /// </summary>
        public AddressViewResponse Address { get; set; } = new();
        public string CreatedBy { get; set; }
        public string CreatedByEmail { get; set; }
        public int? SalesDirectorAgentId { get; set; }

        // Campos adicionales de metadatos
        public string AgencyName { get; set; }
        public string AgencyTypeName { get; set; }
        public string ContractNumberPrefix { get; set; }
        public string MetaPixelId { get; set; }
        public string GoogleTagId { get; set; }
        public string GoogleAnalyticsMeasurementId { get; set; }

        // Campos adicionales necesarios
        public bool BillingMatchesPersonalData { get; set; } = true;
    }
}
