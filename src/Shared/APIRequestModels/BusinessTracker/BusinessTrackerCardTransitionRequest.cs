/*
 * Moves a card on the named kanban to a target column; the reason, activation confirmation and
 * outcome status type are optional.
 */
namespace RealEstate.Shared.APIRequestModels.BusinessTracker
{
    public class BusinessTrackerCardTransitionRequest
    {
        public string Kanban { get; set; } = string.Empty;
        public int? BusinessTypeId { get; set; }
        public int TargetKanbanColumnId { get; set; }
        public string? Reason { get; set; }
        /// <summary>
        /// Nullable, so null (not given) differs from an explicit false.
        /// </summary>
        public bool? ConfirmActivation { get; set; }
        public int? OutcomeStatusTypeId { get; set; }
    }
}
