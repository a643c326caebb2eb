/*
 * Lists a prospect property's checklists and toggles one item, taking both the item id and the
 * property id and returning only an item response.
 */
using RealEstate.Shared.APIRequestModels.Overview;
using RealEstate.Shared.APIResponseModels.Overview;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IPropertyChecklistServiceApi
{
    Task<List<PropertyChecklistResponse>> GetByProspectPropertyIdAsync(int prospectPropertyId);
    Task<PropertyChecklistItemResponse> ToggleItemAsync(int checklistItemId, int prospectPropertyId, ToggleChecklistItemRequest request);
}
