/*
 * Identifies a kanban by name, an optional business type and the target column for the on-hold
 * card.
 */
namespace RealEstate.Shared.APIRequestModels.BusinessTracker
{
    public class BusinessTrackerCardOnHoldRequest
    {
        public string Kanban { get; set; } = string.Empty;
        public int? BusinessTypeId { get; set; }
        public int TargetKanbanColumnId { get; set; }
    }
}
