/*
 * A company group list row; companies point to it through CompanyGroupId.
 */
namespace RealEstate.Shared.APIResponseModels.CompanyGroup
{
    public class CompanyGroupListResponse
    {
        public int CompanyGroupId { get; set; }
        public string CompanyGroupName { get; set; }
    }
}
