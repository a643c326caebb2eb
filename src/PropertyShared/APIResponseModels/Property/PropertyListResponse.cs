/*
 * Flat row for a property list that merges physical details with publish state, assigned agent,
 * owner contact, prospect, contract and development data. Property id and prospect property id are
 * required, while contract fields are nullable. Connector and photo lists start empty, and every
 * value is a plain settable field with none computed.
 */
namespace RealEstate.Shared.APIResponseModels.Property
{
    public class PropertyListResponse
    {
        public int PropertyId { get; set; }
        public string? PropertyTypeName { get; set; }
        public string? PropertySubTypeName { get; set; }
        public int? Bedrooms { get; set; }
        public int? Bathrooms { get; set; }
        public int? ParkingSpaces { get; set; }
        public decimal? TotalSpace { get; set; }
        public decimal? CoveredSpace { get; set; }
        public decimal? LotSize { get; set; }

        /// <summary>
        /// Publish status is carried both as a display name and as its type id.
        /// </summary>
        public string? PublishStatusName { get; set; }
        public int? PublishStatusTypeId { get; set; }

        public string? Title { get; set; }
        public string? StreetName { get; set; }
        public string? AddressLocationFullName { get; set; }
        public string? UserId { get; set; }
        public string? AgentName { get; set; }
        public string? AgentPhoto { get; set; }
        /// <summary>
        /// Initials are a plain settable value here, unlike the contact initials in the prospect
        /// client list, which are computed from the name parts.
        /// </summary>
        public string? AgentInitials { get; set; }
        public string? ContactName { get; set; }
        public long? ContactId { get; set; }
        public string? ContactEmail { get; set; }
        public string? ContactPhoneCountryCode { get; set; }
        public string? ContactPhone { get; set; }
        public string? ContactPhoto { get; set; }
        public string? ContactInitials { get; set; }

        public int ProspectPropertyId { get; set; }
        public int? ProspectStatusTypeId { get; set; }
        public string? ProspectStatusTypeName { get; set; }

        public string? BusinessTypeName { get; set; }
        public int? ContractPropertyId { get; set; }
        public string? ContractStatusTypeName { get; set; }
        public int? ContractStatusTypeId { get; set; }
        public int? PropertyDocumentId { get; set; }
        public int? PropertyTypeId { get; set; }
        public int? PropertySubTypeId { get; set; }
        public string? ContractNumber { get; set; }
        public decimal? Price { get; set; }
        public decimal? StartPrice { get; set; }
        public string? MainPhotoUrl { get; set; }
        /// <summary>
        /// Activity flags are non-nullable, so a row with no recorded activity reports false.
        /// </summary>
        public bool HasEmailSent { get; set; }
        public bool HasRegisteredCall { get; set; }
        public bool HasWhatsAppSent { get; set; }
        public bool HasRegisteredEvent { get; set; }
        public bool HasFollowUpPlan { get; set; }
        /// <summary>
        /// Nullable, so an unset count differs from zero proposals.
        /// </summary>
        public int? NumberOfProposals { get; set; }
        public List<PropertyConnectorResponse> Connectors { get; set; } = [];
        /// <summary>
        /// Photo links as plain strings, held apart from MainPhotoUrl.
        /// </summary>
        public List<string> Photos { get; set; } = [];

        /// <summary>
        /// Nullable qualification flags allow three states: true, false or not set.
        /// </summary>
        public bool? QualifiableForRooms { get; set; }
        public bool? QualifiableForBathrooms { get; set; }
        public bool? QualifiableForNetArea { get; set; }
        public bool? QualifiableForCoveredSpace { get; set; }
        public int? Score { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? ContractActivationDate { get; set; }

        // Development fields
        public int? DevelopmentId { get; set; }
        public string? DevelopmentName { get; set; }
    }
}
