/*
 * Carries a read-only view of one proposal: its offered values and status, seller and buyer agents
 * and contacts, the internal or external property involved, commission figures and document links.
 * Most members are plain auto-properties filled by whatever builds the response. A few members are
 * derived on each read from other members: two address strings and the external-client flag. The
 * two due-in-days properties normalise assigned values inside their setters, so any stored number
 * already lies within a fixed range. No call order is needed, because derived members always read
 * the current field values.
 */
using System;
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.Proposal
{
    public class ProposalViewResponse
    {
        public int ProposalId { get; set; }
        public int? BusinessTypeId { get; set; }
        public string? BusinessTypeName { get; set; }
        public int? ProspectPropertyId { get; set; }
        public int? ContractPropertyId { get; set; }
        public int? ContractClientId { get; set; }
        public decimal? ContractPrice { get; set; }
        public string? ContractPropertyNumber { get; set; }
        public decimal? CommissionRate { get; set; }
        public decimal? CommissionAmount { get; set; }
        public decimal? CommissionPaymentPercentageOnContractAgreement { get; set; }
        public decimal? CommissionPaymentPercentageOnNotary { get; set; }
        public string? CommissionCalculationType { get; set; }

        public string? PropertyTypeName { get; set; }
        public string? PropertySubTypeName { get; set; }
        public string? StreetName { get; set; }
        public string? BuildingNumber { get; set; }
        public string? FloorNumber { get; set; }
        public string? Local { get; set; }
        public string? PropertyPhotoUrl { get; set; }
        /// <summary>
        /// Rebuilt on every read from street, building, floor and local, in that order. Null, empty
        /// or whitespace-only parts are skipped, so no doubled separators appear. For example,
        /// StreetName "Main", BuildingNumber null, FloorNumber "3" and Local "  " give "Main, 3".
        /// When all four are blank the result is an empty string, never null. Non-blank parts are
        /// added as stored, so their leading or trailing spaces are kept.
        /// </summary>
        public string ComposedAddress
        {
            get
            {
                var parts = new List<string>();
                if (!string.IsNullOrWhiteSpace(StreetName)) parts.Add(StreetName);
                if (!string.IsNullOrWhiteSpace(BuildingNumber)) parts.Add(BuildingNumber);
                if (!string.IsNullOrWhiteSpace(FloorNumber)) parts.Add(FloorNumber);
                if (!string.IsNullOrWhiteSpace(Local)) parts.Add(Local);

                return string.Join(", ", parts);
            }
        }
        /// <summary>
        /// These proposal-level commission values are separate from the contract-level
        /// CommissionRate group above; nothing in this class derives one set from the other or
        /// keeps them consistent.
        /// </summary>
        public decimal? ProposalCommissionRate { get; set; }
        public decimal? ProposalCommissionAmount { get; set; }
        public string? ProposalCommissionCalculationType { get; set; }
        public decimal? ProposalCommissionPaymentPercentageOnContractAgreement { get; set; }
        public decimal? ProposalCommissionPaymentPercentageOnNotary { get; set; }
        /// <summary>
        /// Unlike most members, this and the other non-nullable values below default to 0 or false
        /// when the source supplies nothing, so a zero cannot be told apart from a missing value.
        /// </summary>
        public decimal ProposedValue { get; set; }
        public bool? HasFinancing { get; set; }
        public decimal FinancedValue { get; set; }
        public decimal GuaranteeValue { get; set; }
        public decimal ValueDueAtContract { get; set; }
        public decimal ValueDueAtConclusion { get; set; }
        public string? AdditionalConditions { get; set; }
        public int ProposalStatusTypeId { get; set; }
        public string? ProposalStatusTypeName { get; set; }
        public DateTime? ProposalStatusDate { get; set; }
        public decimal? CounterProposedValue { get; set; }
        public string? CounterProposedConditions { get; set; }
        public string? AgentSellerUserId { get; set; }
        public string? AgentSellerName { get; set; }
        public string? AgentSellerPhoneCountryCode { get; set; }
        public string? AgentSellerPhone { get; set; }
        public string? AgentSellerEmail { get; set; }
        public string? AgentSellerPhoto { get; set; }
        public int? AgentSellerAgencyId { get; set; }
        public string? AgencySeller { get; set; }
        public string? AgentBuyerUserId { get; set; }
        public string? AgentBuyerName { get; set; }
        public string? AgentBuyerPhoneCountryCode { get; set; }
        public string? AgentBuyerPhone { get; set; }
        public string? AgentBuyerEmail { get; set; }
        public string? AgentBuyerPhoto { get; set; }
        public string? AgencyBuyer { get; set; }
        public long? ContactSellerId { get; set; }
        public string? ContactSellerName { get; set; }
        public long? SellerContactId { get; set; }
        public long? ContactBuyerId { get; set; }
        public string? ContactBuyerName { get; set; }
        public long? BuyerContactId { get; set; }
        public DateTime? ProposalDate { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string? UpdatedBy { get; set; }

        public string? ProposalFileUrl { get; set; }
        public string? AprovedFileUrl { get; set; }
        public string? RefusedFileUrl { get; set; }
        public string? CounterProposedFileUrl { get; set; }

        public bool? HasFinancialClause { get; set; }
        public bool? HasHouseContentsIncluded { get; set; }
        public DateTime? ProposalExpiryDate { get; set; }
        /// <summary>
        /// Backing fields for the two due-in-days properties; they are written only through those
        /// setters, so they always hold null or a value inside the bounds below.
        /// </summary>
        private int? _contractDueInDays;
        private int? _conclusionDueInDays;
        /// <summary>
        /// Inclusive bounds that Math.Clamp applies to both due-in-days values.
        /// </summary>
        private const int MinDays = 0;
        private const int MaxDays = 36500;

        public int? ContractDueInDays {
            get => _contractDueInDays;
            // Null stays null, and any other value is clamped: -5 is stored as 0, 40000 as 36500,
            // and 30 stays 30. Out-of-range input is adjusted silently rather than rejected, so a
            // reader cannot tell that the source value was changed.
            set => _contractDueInDays = value.HasValue ? Math.Clamp(value.Value, MinDays, MaxDays) : null;
        }
        /// <summary>
        /// Follows the same null-preserving clamp as ContractDueInDays, but into its own backing
        /// field.
        /// </summary>
        public int? ConclusionDueInDays {
            get => _conclusionDueInDays;
            set => _conclusionDueInDays = value.HasValue ? Math.Clamp(value.Value, MinDays, MaxDays) : null;
        }
        public DateTime? ProposalOpenedDate { get; set; }
        /// <summary>
        /// True whenever ContractPropertyId is null. When it has a value, true only if
        /// ContractClientId is null. Examples: property 12 with client 7 gives false, property 12
        /// with no client gives true, and no property gives true whatever the client. It is
        /// computed on each read and has no setter.
        /// </summary>
        public bool HasExternalClient => ContractPropertyId.HasValue ? !ContractClientId.HasValue : true;
        public string? ExternalCompanyName { get; set; }
        public string? ExternalTaxIdentificationNumber { get; set; }
        public string? ExternalAgencyName { get; set; }
        public string? ExternalAgencyEmail { get; set; }
        public string? ExternalAgencyPhoneCountryCode { get; set; }
        public string? ExternalAgencyPhone { get; set; }
        public string? ExternalAgencyRealEstateLicense { get; set; }
        public string? ExternalAgentName { get; set; }
        public string? ExternalAgentEmail { get; set; }
        public string? ExternalAgentPhoneCountryCode { get; set; }
        public string? ExternalAgentPhone { get; set; }
        public string? ExternalClientName { get; set; }
        public bool ExternalClientIsBusiness { get; set; }
        public string? ExternalClientFiscalIdNumber { get; set; }
        public string? ExternalClientIdentificationDocumentTypeName { get; set; }
        public string? ExternalClientIdentificationNumber { get; set; }
        public int? ExternalClientIdentificationDocumentTypeId { get; set; }
        public int? ExternalBusinessTypeId { get; set; }
        public int? ExternalPropertyTypeId { get; set; }
        public int? ExternalPropertySubTypeId { get; set; }
        public string? ExternalPropertySubTypeName { get; set; }
        public string? ExternalPropertyReference { get; set; }
        public decimal? ExternalPropertyPrice { get; set; }
        public int? ExternalPropertyBedrooms { get; set; }
        public int? ExternalPropertyBathrooms { get; set; }
        public int? ExternalPropertyParkingSpaces { get; set; }
        public decimal? ExternalPropertyTotalSpace { get; set; }
        public decimal? ExternalPropertyCoveredSpace { get; set; }
        public string? ExternalPropertyYearBuilt { get; set; }
        public int ? ExternalPropertyAddressId { get; set; }
        public decimal? ExternalPropertyTotalCommissionRate { get; set; }
        public decimal? ExternalPropertyTotalCommissionAmount { get; set; }
        public decimal? ExternalPropertySharedCommissionRate { get; set; }
        public decimal? ExternalPropertySharedCommissionAmount { get; set; }
        public string? ExternalStreetName { get; set; }
        public string? ExternalBuildingNumber { get; set; }
        public string? ExternalFloorNumber { get; set; }
        public string? ExternalLocal { get; set; }
        public decimal? ExternalPropertyCommissionPaymentPercentageOnContractAgreement { get; set; }
        public decimal? ExternalPropertyCommissionPaymentPercentageOnNotary { get; set; }

        /// <summary>
        /// Uses the same joining rule as ComposedAddress, but over the External* address fields.
        /// Although it is declared nullable, the getter returns an empty string rather than null
        /// when every part is blank.
        /// </summary>
        public string? ComposedExternalAddress
        {
            get
            {
                var parts = new List<string>();
                if (!string.IsNullOrWhiteSpace(ExternalStreetName)) parts.Add(ExternalStreetName);
                if (!string.IsNullOrWhiteSpace(ExternalBuildingNumber)) parts.Add(ExternalBuildingNumber);
                if (!string.IsNullOrWhiteSpace(ExternalFloorNumber)) parts.Add(ExternalFloorNumber);
                if (!string.IsNullOrWhiteSpace(ExternalLocal)) parts.Add(ExternalLocal);

                return string.Join(", ", parts);
            }
        }

        public int? PublishStatusTypeId { get; set; }
        public int? PropertyId { get; set; }
        public int? ExternalPropertyBusinessTypeId { get; set; }
        public int? ExternalPropertyPropertyTypeId { get; set; }
        public int? ExternalPropertyPropertySubTypeId { get; set; }
        /// <summary>
        /// The three shared rates are stored independently; no member here relates them to each
        /// other or to the commission fields above.
        /// </summary>
        public decimal? SharedCommissionRateAgency { get; set; }
        public decimal? SharedCommissionRateMaster { get; set; }
        public decimal? SharedCommissionRateExternal { get; set; }
        public DateTime? ProposalAcceptedDate { get; set; }

    }
}
