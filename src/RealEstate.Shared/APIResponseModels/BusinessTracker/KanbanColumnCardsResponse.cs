/*
 * Cards of one column found by ColumnKey, with a TotalCount carried separately from the Cards
 * list.
 */
namespace RealEstate.Shared.APIResponseModels.BusinessTracker
{
    public class KanbanColumnCardsResponse
    {
        public string ColumnKey { get; set; } = string.Empty;
        public int TotalCount { get; set; }
        public List<KanbanCardResponse> Cards { get; set; } = new();
    }
}
