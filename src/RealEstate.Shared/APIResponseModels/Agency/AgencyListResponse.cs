/*
 * Row in an agency list, with name, type, first photo, location, coordinates, contact details and
 * several flags.
 */
namespace RealEstate.Shared.APIResponseModels.Agency
{
    public class AgencyListResponse
    {
        public bool IsActive { get; set; }
        public int AgencyId { get; set; }
        public string? AgencyName { get; set; }
        public string? AgencyTypeName { get; set; }
        public string? AgencyPhotoUrl1 { get; set; }
        public string? Municipality { get; set; }
        /// <summary>
        /// Latitude and Longitude are separate nullables, so code that plots agencies must handle
        /// either one being null.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string? Address { get; set; }
        public string? Province { get; set; }

        public string? AgencyEmail { get; set; }
        public string? AgencyPhone { get; set; }

        public bool WebsiteNotAllowed { get; set; }

        public string? ContractNumberPrefix { get; set; }

        /// <summary>
        /// Kept as its own string beside AgencyName and ContractNumberPrefix; nothing here builds
        /// it from them.
        /// </summary>
        public string? AgencyNameAndPrefix { get; set; }
        public string? CompanyName { get; set; }
        public bool IsDemo { get; set; }

    }
}
