/*
 * Contract for agency management calls: list active or all agencies, read, create and update one,
 * check whether a prefix is taken, and load an agency's user tree. Only the tree call takes a
 * cancellation token, and its request may be null.
 */
using RealEstate.Shared.APIRequestModels.Agency;
using RealEstate.Shared.APIResponseModels.Agency;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IAgencyServiceApi
{
    Task<List<AgencyListResponse>> GetActiveAgenciesAsync();
    Task<AgencyViewResponse?> GetAgencyByIdAsync(int agencyId);
    Task<List<AgencyListResponse>> GetAllAgenciesManagementAsync();
    Task UpdateAgencyAsync(int agencyId, UpdateAgencyRequest request);
    Task<AgencyUserTreeResponse> GetAgencyUserTreeAsync(AgencyUserTreeRequest? request, CancellationToken cancellationToken = default);
    Task<bool> CheckPrefixExistsAsync(string prefix);
    Task<int> CreateAgencyAsync(CreateAgencyRequest request);
}
