/*
 * Carries the new checked state of one checklist item.
 */
namespace RealEstate.Shared.APIRequestModels.Overview
{
    public class ToggleChecklistItemRequest
    {
        public bool IsChecked { get; set; }
    }
}
