/*
 * Request body carrying only the name for a new company group.
 */
namespace RealEstate.Shared.APIRequestModels.CompanyGroup
{
    public class CreateCompanyGroupRequest
    {
        public string CompanyGroupName { get; set; }
    }
}
