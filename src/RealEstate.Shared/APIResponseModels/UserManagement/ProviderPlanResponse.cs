/*
 * Describes a provider plan by id, name and provider, flagging the default one.
 */
namespace RealEstate.Shared.APIResponseModels.UserManagement;

public class ProviderPlanResponse
{
    public int EmailDirectoryProviderPlanId { get; set; }
    public string PlanName { get; set; }
    public string Provider { get; set; }
    public bool IsDefault { get; set; }
}
