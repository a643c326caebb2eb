/*
 * Declares listing entries by agent user id and two Excel calls that read a stream. Validation
 * returns a string, and import also takes the agent user id.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIResponseModels.IdealistaNewBuild;

public interface IIdealistaNewBuildsServiceApi
{
    Task<List<IdealistaNewBuildListItemResponse>> GetByAgentAsync(string agentUserId);
    Task<string> ValidateExcelAsync(Stream fileStream, string fileName);
    Task<ImportIdealistaNewBuildResponse> ImportExcelAsync(Stream fileStream, string fileName, string agentUserId);
}
