/*
 * Wraps the outcome of promoting a prospect as a PromoteProspectOutcome.
 */
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIResponseModels.BusinessTracker
{
    public class BusinessTrackerPromoteProspectResponse
    {
        public PromoteProspectOutcome Outcome { get; set; }
    }
}
