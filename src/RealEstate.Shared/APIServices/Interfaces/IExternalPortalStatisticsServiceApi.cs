/*
 * Declares a single call that imports statistics from a stream, file name and content type.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIResponseModels.Connector.Statistics;

public interface IExternalPortalStatisticsServiceApi
{
    Task<ExternalPortalStatisticsImportResult> ImportAsync(Stream fileStream, string fileName, string contentType);
}
