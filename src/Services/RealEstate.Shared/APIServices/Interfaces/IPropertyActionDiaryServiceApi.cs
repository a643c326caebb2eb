/*
 * Reads a property's action diary or toggles one action by string key; both return the whole diary
 * response.
 */
using RealEstate.Shared.APIResponseModels.Overview;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IPropertyActionDiaryServiceApi
{
    Task<PropertyOverviewActionDiaryResponse> GetByPropertyAsync(int propertyId);
    Task<PropertyOverviewActionDiaryResponse> ToggleAsync(int propertyId, string actionKey);
}
