/*
 * Init-only triage data: an optional lead triage status type and reason, fixed once built.
 */
namespace RealEstate.Shared.APIRequestModels.BusinessTracker
{
    public sealed class BusinessTrackerDemandaTriageRequest
    {
        public int? LeadTriageStatusTypeId { get; init; }

        public string? Reason { get; init; }
    }
}
