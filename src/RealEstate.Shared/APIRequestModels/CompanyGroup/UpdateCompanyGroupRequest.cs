/*
 * Request body naming an existing company group by id with its new name.
 */
namespace RealEstate.Shared.APIRequestModels.CompanyGroup
{
    public class UpdateCompanyGroupRequest
    {
        public int CompanyGroupId { get; set; }
        public string CompanyGroupName { get; set; }
    }
}
