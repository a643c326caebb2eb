// PropertySocialEmbedServiceApi imports this namespace; none of the types it uses lives here yet.
namespace RealEstate.Shared.Models.ContractPropertyModel
{
}
