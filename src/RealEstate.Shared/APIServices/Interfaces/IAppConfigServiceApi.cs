/*
 * Contract for loading the client app's configuration in a single cancellable call.
 */
using RealEstate.Shared.APIResponseModels.AppConfig;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IAppConfigServiceApi
{
    Task<ClientAppConfigResponse> GetAsync(CancellationToken cancellationToken = default);
}
