/*
 * Holds two read models. The first is a display address with names filled in for door type,
 * municipality, province, community and country, plus nullable audit fields. The second is the
 * result of matching a location name against provinces and municipalities.
 */
namespace RealEstate.Shared.APIResponseModels.Address
{
    public class AddressViewResponse
    {
        /// <summary>
        /// Main identifier to reference Adresses
        /// </summary>
        public long? AddressId { get; set; }

        public string? StreetName { get; set; }

        public string? DoorTypeName { get; set; }

        public string? BuildingNumber { get; set; }

        public string? Block { get; set; }

        public string? Door { get; set; }

        public string? FloorNumber { get; set; }

        public string? PostalCode { get; set; }

        public string? InternationalAddress { get; set; }

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public string? MunicipalityName { get; set; }

        public string? ProvinceName { get; set; }

        public string? CommunityName { get; set; }

        public string? CountryName { get; set; }

        public long? CountryId { get; set; }

        /// <summary>
        /// The created and updated stamps are all nullable, so a record with no audit data still
        /// maps.
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        public string? CreatedBy { get; set; }

        public DateTime? UpdatedDate { get; set; }

        public string? UpdatedBy { get; set; }
    }
    /// <summary>
    /// IsProvince and IsMunicipality are separate flags and both can be true. Both match lists
    /// start empty, not null, so callers can loop over them without checks.
    /// </summary>
    public class LocationResolutionResponse
    {
        public bool IsProvince { get; set; }
        public bool IsMunicipality { get; set; }

        public List<string> MatchingProvinceNames { get; set; } = new();
        public List<string> MatchingMunicipalityNames { get; set; } = new();

        public string? ConfirmedMunicipality { get; set; }
        public string? ConfirmedProvince { get; set; }

        /// <summary>
        /// Computed on every read and never stored. It is true only when both confirmed names hold
        /// non-whitespace text; for example, province "Lisboa" with municipality null gives false.
        /// </summary>
        public bool HasValidProvinceMunicipalityPair =>
            !string.IsNullOrWhiteSpace(ConfirmedProvince) && !string.IsNullOrWhiteSpace(ConfirmedMunicipality);
    }
}
