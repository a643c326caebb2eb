/*
 * Input for creating a company: name, demo flag, legal and tax details, an address, and an
 * existing group id and a new group name, both optional.
 */
namespace RealEstate.Shared.APIRequestModels.Company
{
    public class CreateCompanyRequest
    {
        public string CompanyName { get; set; }
        public int? CompanyGroupId { get; set; }
        public string? NewCompanyGroupName { get; set; }
        public bool IsDemo { get; set; }
        public string? LegalName { get; set; }
        public string? TaxIdentificationNumber { get; set; }

        /// <summary>
        /// Uses the fully qualified address update request type; null when no address is sent.
        /// </summary>
        public RealEstate.Shared.APIRequestModels.Address.UpdateAddressRequest? Address { get; set; }
    }
}
