/*
 * Declares reading and updating master settings, and both calls return a nullable
 * MasterSettingsResponse.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.MasterSettings;
using RealEstate.Shared.APIResponseModels.MasterSettings;

public interface IMasterSettingsServiceApi
{
    Task<MasterSettingsResponse?> GetAsync();
    Task<MasterSettingsResponse?> UpdateAsync(UpdateMasterSettingsRequest request);
}
