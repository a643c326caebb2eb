/*
 * Names a target status type id and an optional reason for a prospect list status change.
 */
namespace RealEstate.Shared.APIRequestModels.BusinessTracker
{
    public sealed class ApplyProspectListStatusRequest
    {
        public int TargetStatusTypeId { get; set; }
        public string? Reason { get; set; }
    }
}
