/*
 * A board column with id, key, name, a separate TotalCount and its cards; each card points back
 * through its own KanbanColumnId.
 */
namespace RealEstate.Shared.APIResponseModels.BusinessTracker
{
    public class KanbanColumnResponse
    {
        public int KanbanColumnId { get; set; }
        public string ColumnKey { get; set; } = string.Empty;
        public string? ColumnName { get; set; }
        public int TotalCount { get; set; }
        public List<KanbanCardResponse> Cards { get; set; } = new();
    }
}
