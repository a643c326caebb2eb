/*
 * Describes one checklist type for a property, with its items. CompletedCount and TotalCount are
 * plain settable ints, not computed from Items, and Items starts empty.
 */
namespace RealEstate.Shared.APIResponseModels.Overview;

public class PropertyChecklistResponse
{
    public int ChecklistTypeId { get; set; }
    public string ChecklistTypeName { get; set; } = string.Empty;
    public int CompletedCount { get; set; }
    public int TotalCount { get; set; }
    public List<PropertyChecklistItemResponse> Items { get; set; } = new();
}

public class PropertyChecklistItemResponse
{
    public int ChecklistItemId { get; set; }
    public string Title { get; set; } = string.Empty;
    public bool IsChecked { get; set; }
    public int ItemOrder { get; set; }
}
