/*
 * Carries the fields of an address to update: street, building, door, floor, postal code, free
 * international text, coordinates, and municipality and country ids. Every property is nullable,
 * and CreateAgencyRequest nests this class as its Address.
 */
namespace RealEstate.Shared.APIRequestModels.Address
{
    public class UpdateAddressRequest
    {
        /// <summary>
        /// Main identifier to reference Adresses
        /// </summary>
        public long? AddressId { get; set; }

        public string? StreetName { get; set; }

        /// <summary>
        /// DoorTypeId is a numeric id, while Door holds free text; both can be sent together.
        /// </summary>
        public int? DoorTypeId { get; set; }

        public string? BuildingNumber { get; set; }

        public string? Block { get; set; }

        public string? Door { get; set; }

        public string? FloorNumber { get; set; }

        public string? PostalCode { get; set; }

        public string? InternationalAddress { get; set; }

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public long? MunicipalityId { get; set; }

        public long? CountryId { get; set; }
    }
}
