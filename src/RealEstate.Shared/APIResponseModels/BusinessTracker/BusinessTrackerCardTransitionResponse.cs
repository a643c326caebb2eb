/*
 * Wraps the outcome of a card transition as a KanbanTransitionOutcome.
 */
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIResponseModels.BusinessTracker
{
    public class BusinessTrackerCardTransitionResponse
    {
        public KanbanTransitionOutcome Outcome { get; set; }
    }
}
