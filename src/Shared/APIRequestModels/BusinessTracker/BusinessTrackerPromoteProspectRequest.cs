/*
 * Declares no members, so its body carries no fields at all.
 */
namespace RealEstate.Shared.APIRequestModels.BusinessTracker
{
    public class BusinessTrackerPromoteProspectRequest
    {
    }
}
