/*
 * A board as its list of columns, which is empty by default.
 */
namespace RealEstate.Shared.APIResponseModels.BusinessTracker
{
    public class BusinessTrackerKanbanResponse
    {
        public List<KanbanColumnResponse> Columns { get; set; } = new();
    }
}
