/*
 * One board card: its id, the id of the column holding it, title and subtitle, and an on-hold
 * flag.
 */
namespace RealEstate.Shared.APIResponseModels.BusinessTracker
{
    public class KanbanCardResponse
    {
        public int CardId { get; set; }
        public int KanbanColumnId { get; set; }
        public string? Title { get; set; }
        public string? Subtitle { get; set; }
        public bool IsOnHold { get; set; }
    }
}
