/*
 * A company list row with name, optional group, demo flag, legal name and tax identification
 * number.
 */
namespace RealEstate.Shared.APIResponseModels.Company
{
    public class CompanyListResponse
    {
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int? CompanyGroupId { get; set; }
        public string? CompanyGroupName { get; set; }
        public bool IsDemo { get; set; }
        public string? LegalName { get; set; }
        public string? TaxIdentificationNumber { get; set; }
    }
}
