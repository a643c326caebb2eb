/*
 * Holds a property's price, type ids, size range, agency id and address parts. ComposedAddress
 * joins the address parts into one display string each time it is read.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.Proposal
{
    public class PropertyInfoResponse
    {

        public decimal? Price { get; set; }
        public int PropertyTypeId { get; set; }
        public int PropertySubTypeId { get; set; }
        public string? PropertySubTypeName { get; set; }
        public int BusinessTypeId { get; set; }
        public int? Bedrooms { get; set; }
        public decimal? TotalSpaceFrom { get; set; }
        public decimal? TotalSpaceTo { get; set; }
        public string? StreetName { get; set; }
        public string? BuildingNumber { get; set; }
        public string? FloorNumber { get; set; }
        public string? Local { get; set; }
        public string? PropertyPhotoUrl { get; set; }
        public int AgencyId { get; set; }


        /// <summary>
        /// Recomputed on each read and never null: non-blank parts are joined in street, building,
        /// floor, local order with ", ", kept untrimmed. Example: StreetName "Rua A",
        /// BuildingNumber null, FloorNumber "3", Local " " gives "Rua A, 3"; all blank gives "".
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

    }
}
