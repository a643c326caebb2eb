/*
 * Shapes the full detail view of one property as a tree of flat response objects. It has top-level
 * summary fields, one object each for contact, prospect, contract, property, ad, agent and
 * address, and lists for photos, floor plans, features, tags, rooms, surroundings, videos,
 * contract amendments and connector rows. Every nested object and list starts as an empty
 * instance, so a freshly built view can be walked without null checks. Only ContactResponse,
 * AgentResponse and AddressResponse hold logic: computed names and initials, and a joined address
 * line, all derived from their own fields on each read.
 */
namespace RealEstate.Shared.APIResponseModels.Property
{
    public class PropertyDetailViewResponse
    {
        // Campos adicionais vindos da query
        public int? BusinessTypeId { get; set; }
        public string? BusinessTypeName { get; set; }
        public string? MainPhotoUrl { get; set; }
        public bool IsMLS { get; set; }
        public int NumberOfProposals { get; set; }
        public int? TransactionId { get; set; }
        public int? TransactionStatusTypeId { get; set; }
        public int? DevelopmentId { get; set; }
        public string? DevelopmentName { get; set; }
        public int? DevelopmentTypologyId { get; set; }
        public string? DevelopmentTypologyName { get; set; }
        public string? KanbanColumnKey { get; set; }
        public string? KanbanColumnName { get; set; }

        // Propriedades relacionadas
        public ContactResponse Contact { get; set; } = new();
        /// <summary>
        /// Like Contact, these start as empty instances rather than null; a caller that assigns
        /// null to one gives up that guarantee.
        /// </summary>
        public ProspectResponse Prospect { get; set; } = new();
        public ContractResponse Contract { get; set; } = new();
        public PropertyResponse Property { get; set; } = new();
        public PropertyAdResponse PropertyAd { get; set; } = new();
        public AgentResponse Agent { get; set; } = new();
        public AddressResponse Address { get; set; } = new();
        /// <summary>
        /// Lists keep items in the order they were added; nothing here sorts them, so PhotoOrder
        /// and the Order fields are only data for the consumer to apply.
        /// </summary>
        public List<PhotoResponse> Photos { get; set; } = new();
        public List<FloorPlanResponse> FloorPlans { get; set; } = new();
        public List<FeatureResponse> Features { get; set; } = new();
        public List<TagResponse> Tags { get; set; } = new();
        public List<RoomResponse> Rooms { get; set; } = new();
        public List<SurroundingResponse> Surroundings { get; set; } = new();
        public List<VideoResponse> Videos { get; set; } = new();
        public List<ContractAmendmentResponse> ContractsAmendment { get; set; } = new();
        /// <summary>
        /// Reuses PropertyConnectorResponse, so each connector row here brings its own ON/OFF
        /// switch text and image-processing state.
        /// </summary>
        public List<PropertyConnectorResponse> PropertyConnectors { get; set; } = new();
    }

    /// <summary>
    /// Contact block whose FullName and Initials are computed on each read from FirstName and
    /// LastName, with FullName also accepting an explicit override kept in a private field.
    /// </summary>
    public class ContactResponse
    {
        /// <summary>
        /// Backing store for the FullName override; null means no override, and the setter never
        /// stores a blank value here.
        /// </summary>
        private string? _fullName;
        public long? ContactId { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public string? Photo { get; set; }
        public bool AgentConsentForAccess { get; set; }
        public string? ReferredByContactFullName { get; set; }

        /// <summary>
        /// Nome completo do contacto.
        /// Se definido explicitamente via override, usa esse valor em vez de composto FirstName+LastName.
        /// </summary>
        public string? FullName
        {
            get
            {
                // Resolution order: a non-blank override, then both parts joined by one space,
                // then whichever part is not null; e.g. FirstName "A" with LastName null gives
                // "A", and both null gives null.
                if (!string.IsNullOrWhiteSpace(_fullName))
                    return _fullName;

                if (!string.IsNullOrWhiteSpace(FirstName) && !string.IsNullOrWhiteSpace(LastName))
                    return $"{FirstName} {LastName}"; // Concatenação dinâmica dos campos

                // The ?? operator tests only for null, so a FirstName that is empty or blank but
                // not null is returned as it is, even when LastName holds text.
                return FirstName ?? LastName; // Retorna apenas o que estiver disponível
            }
            // Trims what it stores and turns null, empty or blank into no override, which lets the
            // getter fall back to the name parts; FirstName and LastName themselves are never
            // changed.
            set { _fullName = !string.IsNullOrWhiteSpace(value) ? value.Trim() : null; }
        }

        /// <summary>
        /// Iniciais do contacto (primeira letra do FirstName + primeira letra do LastName)
        /// </summary>
        public string? Initials
        {
            get
            {
                // No initials without a non-blank FirstName, even when LastName is filled.
                if (string.IsNullOrWhiteSpace(this.FirstName))
                    return null;

                // Takes the first character as stored, without trimming, and upper-cases it with
                // the current culture; e.g. "abc" and "def" give "AD", and "abc" with a blank
                // LastName gives "A".
                string firstInitial = this.FirstName[0].ToString().ToUpper();
                string? lastInitial = !string.IsNullOrWhiteSpace(this.LastName)
                    ? this.LastName[0].ToString().ToUpper()
                    : null;

                return lastInitial != null ? $"{firstInitial}{lastInitial}" : firstInitial;
            }
        }
    }

    /// <summary>
    /// Prospect block with no logic; UserId has no initial value, so it stays null until assigned.
    /// </summary>
    public class ProspectResponse
    {
        public string UserId { get; set; }
        public int AgencyId { get; set; }
        public int? BusinessTypeId { get; set; }
        public string? BusinessTypeName { get; set; }
        public long? ContactId { get; set; }
        public int ProspectPropertyId { get; set; }
        public int? ProspectStatusTypeId { get; set; }
        public string? ProspectStatusTypeName { get; set; }
        public int ProspectClientId { get; set; }
        public bool IsKanbanOnHold { get; set; }
    }

    /// <summary>
    /// Contract terms for the property. Start-prefixed price and commission fields sit beside
    /// unprefixed fields of the same names; this class holds both sets and relates them in no way.
    /// </summary>
    public class ContractResponse
    {
        public long? ContactId { get; set; }
        public int ContractPropertyId { get; set; }
        public string? ContractPropertyNumber { get; set; }
        public int? ContractTypeId { get; set; }
        public string? ContractTypeName { get; set; }
        public int? ContractStatusTypeId { get; set; }
        public string? ContractStatusTypeName { get; set; }
        public DateTime? ContractSignatureDate { get; set; }
        public int? ContractSigneeTypeId { get; set; }
        public string? ContractSigneeTypeName { get; set; }
        public DateTime? ContractActivationDate { get; set; }
        public DateTime? ContractExpirationDate { get; set; }
        public int? DurationInMonths { get; set; }
        public bool? IsSelfRenewable { get; set; }
        public decimal? Price { get; set; }
        public decimal? StartPrice { get; set; }
        public decimal? StartCommissionRate { get; set; }
        public decimal? StartCommissionAmount { get; set; }
        public decimal? StartCommissionPaymentPercentageOnContractAgreement { get; set; }
        public decimal? StartCommissionPaymentPercentageOnNotary { get; set; }
        /// <summary>
        /// Calculation types are free strings here; this class enforces no set of allowed values.
        /// </summary>
        public string? StartCommissionCalculationType { get; set; }
        public decimal? CommissionRate { get; set; }
        public decimal? CommissionAmount { get; set; }
        public int? CommissionMonths { get; set; }
        public decimal? CommissionPaymentPercentageOnContractAgreement { get; set; }
        public decimal? CommissionPaymentPercentageOnNotary { get; set; }
        public string? CommissionCalculationType { get; set; }
        public decimal? CommissionMinAmount { get; set; }
        public decimal? PriceCommunity { get; set; }
        public int? DepositMonths { get; set; }
        public bool? ShowExactLocation { get; set; }
        public bool? ShowStreetWithoutNumber { get; set; }
        public DateTime? CancellationDate { get; set; }
        public string? CancellationReason { get; set; }
        /// <summary>
        /// Plain bools, unlike most fields here, so an unset value reads as false rather than
        /// unknown.
        /// </summary>
        public bool PublicationNotAllowed { get; set; }
        public bool ExcludeFromLeaderboard { get; set; }
        public bool BlockProposalOnExpiredContract { get; set; }
        public int? PropertyDocumentId { get; set; }

        // Business transfer
        public bool? IsBusinessTransferRental { get; set; }
        public DateTime? RentalEndDate { get; set; }
        public decimal? BusinessTransferPrice { get; set; }
    }

    /// <summary>
    /// One contract amendment, carrying its own id and a ContractPropertyId along with the terms it
    /// sets and an optional linked document's URL and description; PropertyDetailViewResponse holds
    /// these in ContractsAmendment.
    /// </summary>
    public class ContractAmendmentResponse
    {
        public int ContractAmendmentPropertyId { get; set; }
        public int ContractPropertyId { get; set; }
        public decimal? Price { get; set; }
        public decimal? CommissionRate { get; set; }
        public decimal? CommissionAmount { get; set; }
        public int? CommissionMonths { get; set; }
        public decimal? CommissionPaymentPercentageOnContractAgreement { get; set; }
        public decimal? CommissionPaymentPercentageOnNotary { get; set; }
        public string? CommissionCalculationType { get; set; }
        public DateTime? ContractSignatureDate { get; set; }
        public DateTime? ContractActivationDate { get; set; }
        public int? PropertyDocumentId { get; set; }
        public string? DocumentUrl { get; set; }
        public string? DocumentDescription { get; set; }
    }

    /// <summary>
    /// Physical and energy data of the property. Boolean flags are nullable, giving three states
    /// (true, false, not set), and the four orientation flags are independent, so several may be
    /// true at once.
    /// </summary>
    public class PropertyResponse
    {
        public int? PropertyId { get; set; }
        public int? PropertyTypeId { get; set; }
        public string? PropertyTypeName { get; set; }
        public int? PropertySubTypeId { get; set; }
        public string? PropertySubTypeName { get; set; }
        public int? Bedrooms { get; set; }
        public int? Bathrooms { get; set; }
        public int? HalfBathrooms { get; set; }
        public int? ParkingSpaces { get; set; }
        public decimal? TotalSpace { get; set; }
        public decimal? CoveredSpace { get; set; }
        public decimal? LotSize { get; set; }
        public decimal? LotLength { get; set; }
        public decimal? LotWidth { get; set; }
        public string? LandSizeUnit { get; set; }
        public int? NumberFloorsBuilding { get; set; }
        public int? NumberFloor { get; set; }
        public string? RecentRenovations { get; set; }
        public DateTime? RecentRenovationsDate { get; set; }
        public string? EnergyRating { get; set; }
        public string? EnergyEmissionsRating { get; set; }
        public decimal? EnergyConsumption { get; set; }
        public decimal? EmissionConsumption { get; set; }
        public string? EnergyCertificateNumber { get; set; }
        public DateTime? EnergyCertificateExpiryDate { get; set; }
        public int? YearBuilt { get; set; }
        public bool? IsAccessibility { get; set; }
        public bool? IsPetFrendly { get; set; }
        public bool? IsElevator { get; set; }
        public bool? IsSports { get; set; }
        public bool? OrientationNorth { get; set; }
        public bool? OrientationSouth { get; set; }
        public bool? OrientationEast { get; set; }
        public bool? OrientationWest { get; set; }
        public int? PropertyConditionTypeId { get; set; }
        public string? PropertyConditionTypeName { get; set; }
        public int? PropertyCategoryTypeId { get; set; }
        public string? PropertyCategoryTypeName { get; set; }
        public int? PropertyLocationTypeId { get; set; }
        public string? PropertyLocationTypeName { get; set; }
        public string? BuildingDescription { get; set; }
        public bool? QualifiableForRooms { get; set; }
        public bool? QualifiableForBathrooms { get; set; }
        public bool? QualifiableForNetArea { get; set; }
        public bool? QualifiableForCoveredSpace { get; set; }
        public long? AddressId { get; set; }
    }

    /// <summary>
    /// Holds the same ad texts, Tour, status id and HidePropertyPrice as PropertyAdsEditResponse
    /// plus the status name. It has no ad id or location display flags; in this view those flags
    /// sit in ContractResponse.
    /// </summary>
    public class PropertyAdResponse
    {
        public string? AdTitle { get; set; }
        public string? AdDescription { get; set; }
        public string? AdTitleEn { get; set; }
        public string? AdDescriptionEn { get; set; }
        public string? AdTitleFr { get; set; }
        public string? AdDescriptionFr { get; set; }
        public string? AdTitleDe { get; set; }
        public string? AdDescriptionDe { get; set; }
        public string? Tour { get; set; }
        public int? PublishStatusTypeId { get; set; }
        public string? PublishStatusTypeName { get; set; }
        public bool HidePropertyPrice { get; set; }
    }

    /// <summary>
    /// Agent block with two computed members: AgentFullName, which shortens the stored names on
    /// read and splits a given name on write, and Initials.
    /// </summary>
    public class AgentResponse
    {
        public string? AgentFirstName { get; set; }
        public string? AgentLastName { get; set; }
        public string? AgentPhoneCountryCode { get; set; }
        public string? AgentPhone { get; set; }
        public string? AgentEmail { get; set; }
        public string? AgentPhoto { get; set; }
        public string? Slug { get; set; }
        public string? UserId { get; set; }
        public int AgencyId { get; set; }
        public string? AgencyName { get; set; }

        // Propriedades calculadas (read-only)
        public string? AgentFullName
        {
            get
            {
                // With a non-blank last name, keeps at most the first two words of AgentFirstName
                // and only the first word of AgentLastName; e.g. first "A B C" and last "D E" give
                // "A B D", and a null first name with last "D" gives "D" after the trim.
                if (!string.IsNullOrWhiteSpace(AgentLastName))
                {
                    var firstName = string.Join(" ", (AgentFirstName?.Split(' ', StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>()).Take(2));
                    var lastName = AgentLastName.Split(' ', StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                    return $"{firstName} {lastName}".Trim();
                }
                else
                {
                    // Without a last name the first name is returned untouched: untrimmed, with
                    // all its words, or null.
                    return AgentFirstName;
                }
            }
            set
            {
                // Skips blank input and input that, once trimmed, already equals the current
                // computed name, so writing back what was read changes nothing.
                if (!string.IsNullOrWhiteSpace(value) && value.Trim() != AgentFullName)
                {
                    // Splits on spaces with empty entries dropped: the first two words become
                    // AgentFirstName, the third becomes AgentLastName, and further words are lost.
                    // E.g. "A B C D" stores "A B" and "C", while "A" alone stores "A" and clears
                    // any earlier last name to null.
                    var parts = value.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    AgentFirstName = parts.Length > 0 ? string.Join(' ', parts.Take(2)) : null;
                    AgentLastName = parts.Length > 2 ? parts.Skip(2).FirstOrDefault() : null;
                }
            }
        }

        /// <summary>
        /// Iniciais do agente (primeira letra do primeiro nome + primeira letra do último nome)
        /// </summary>
        public string? Initials
        {
            // Same rule as ContactResponse.Initials applied to the agent fields: the first stored
            // character of each name, upper-cased; a two-word first name "A B" with last "D" still
            // gives "AD".
            get
            {
                if (string.IsNullOrWhiteSpace(this.AgentFirstName))
                    return null;

                string firstInitial = this.AgentFirstName[0].ToString().ToUpper();
                string? lastInitial = !string.IsNullOrWhiteSpace(this.AgentLastName)
                    ? this.AgentLastName[0].ToString().ToUpper()
                    : null;

                return lastInitial != null ? $"{firstInitial}{lastInitial}" : firstInitial;
            }
        }
    }

    /// <summary>
    /// Address block; only GetFullAddress has logic, and the location, municipality, province and
    /// coordinate fields are plain data.
    /// </summary>
    public class AddressResponse
    {
        public string? StreetName { get; set; }
        public string? BuildingNumber { get; set; }
        public string? FloorNumber { get; set; }
        public string? PostalCode { get; set; }
        public string? InternationalAddress { get; set; }
        public string? LocationFullName { get; set; }
        public string? LocationLevelName { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string? Block { get; set; }
        public string? Door { get; set; }
        public string? Local { get; set; }
        public string? MunicipalityName { get; set; }
        public string? MunicipalityDescription { get; set; }
        public string? MunicipalityPhoto { get; set; }
        public string? ProvincePhotoUrl1 { get; set; }
        public string? ProvincePhotoUrl2 { get; set; }
        public string? ProvincePhotoUrl3 { get; set; }
        public long? MunicipalityID { get; set; }
        public long? ProvinceID { get; set; }
        public string? ProvinceName { get; set; }

        /// <summary>
        /// Joins the non-blank StreetName, BuildingNumber, FloorNumber, PostalCode and Local, in
        /// that fixed order, with ", " and without trimming; blank parts are skipped, not left as
        /// empty slots. E.g. street "S", number "10" and postal code "P" give "S, 10, P", and all
        /// blank gives an empty string. Block, Door and the location names never appear.
        /// </summary>
        public string GetFullAddress()
        {
            var parts = new List<string>();
            if (!string.IsNullOrWhiteSpace(this.StreetName)) parts.Add(this.StreetName);
            if (!string.IsNullOrWhiteSpace(this.BuildingNumber)) parts.Add(this.BuildingNumber);
            if (!string.IsNullOrWhiteSpace(this.FloorNumber)) parts.Add(this.FloorNumber);
            if (!string.IsNullOrWhiteSpace(this.PostalCode)) parts.Add(this.PostalCode);
            if (!string.IsNullOrWhiteSpace(this.Local)) parts.Add(this.Local);

            return string.Join(", ", parts);
        }
    }

    /// <summary>
    /// Carries the place type by name only, unlike AiPhotoOrderResultItem, which carries
    /// PhotoPlaceTypeId and a non-nullable Order.
    /// </summary>
    public class PhotoResponse
    {
        public string? PhotoUrl { get; set; }
        public string? PhotoDescription { get; set; }
        public int? PhotoOrder { get; set; }
        public string? PhotoPlaceTypeName { get; set; }
    }

    public class FloorPlanResponse
    {
        public string? FloorPlanUrl { get; set; }
        public string? FloorPlanDescription { get; set; }
    }

    public class FeatureResponse
    {
        public string? FeatureName { get; set; }
    }

    public class TagResponse
    {
        public string? TagName { get; set; }
    }

    /// <summary>
    /// Each lookup appears as an id and name pair, both nullable, so either may be filled without
    /// the other.
    /// </summary>
    public class RoomResponse
    {
        public string? Description { get; set; }
        public decimal? TotalSpace { get; set; }
        public int? Order { get; set; }
        public int? RoomTypeId { get; set; }
        public string? RoomTypeName { get; set; }
        public int? PavementTypeId { get; set; }
        public string? PavementTypeName { get; set; }
        public int? WallFinishingTypeId { get; set; }
        public string? WallFinishingTypeName { get; set; }
    }

    public class SurroundingResponse
    {
        public string? SurroundingName { get; set; }
        public double? DistanceInMeters { get; set; }
        public int? Order { get; set; }
    }

    public class VideoResponse
    {
        public string? VideoUrl { get; set; }
        public string? VideoDescription { get; set; }
        public int? Order { get; set; }
    }
}
