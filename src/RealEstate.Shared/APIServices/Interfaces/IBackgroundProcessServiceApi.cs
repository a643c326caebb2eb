/*
 * Declares one call that fetches the background process records as a list of
 * BackgroundProcessResponse items for monitoring.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RealEstate.Shared.APIResponseModels.MonitoringBackgroundProcess;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IBackgroundProcessServiceApi
{
    Task<List<BackgroundProcessResponse>> GetAllBackgroundProcessesAsync();
}
