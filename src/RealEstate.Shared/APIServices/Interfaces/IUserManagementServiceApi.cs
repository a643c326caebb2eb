/*
 * Declares user administration: creating, reading, paging and updating users and passwords,
 * managing user tokens including Metricool and Propdata ones, roles, initials settings and
 * validation, sales directors, provider plans and moving an agent between agencies.
 */
using RealEstate.Shared.APIRequestModels.UserManagement;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.User;
using RealEstate.Shared.APIResponseModels.UserManagement;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IUserManagementServiceApi
{
    Task CreateUserAsync(CreateUserRequest request);
    /// <summary>
    /// Both identifiers default to null, so callers pass whichever one they have by name.
    /// </summary>
    Task<UserEditResponse> GetUserAsync(string email = null, string userId = null);
    /// <summary>
    /// The search type comes from APIRequestModels.User, not the imported UserManagement request
    /// namespace.
    /// </summary>
    Task<ListPagedResponse<UserListResponse>> GetAllUsersAsync(int skip, int take, RealEstate.Shared.APIRequestModels.User.UserSearchRequest search);
    Task UpdateUserAsync(UserEditRequest request);
    Task UpdateUserPasswordAsync(UserEditRequest request);
    
    Task CreateUserTokenAsync(RealEstate.Shared.APIRequestModels.User.UpdateUserTokensRequest request);
    Task DeleteUserTokenAsync(int userTokenId);

    /// <summary>
    /// Metricool and Propdata token calls return a UserEditResponse instead of nothing, so callers
    /// get user data back from each token change.
    /// </summary>
    Task<UserEditResponse> GenerateMetricoolTokenAsync(MetricoolTokenRequest request);
    Task<UserEditResponse> RefreshMetricoolTokenAsync(MetricoolTokenRequest request);

    Task<UserEditResponse> GeneratePropdataTokenAsync(PropdataTokenRequest request);

    Task<UserEditResponse> DeletePropdataTokensAsync(PropdataTokenRequest request);

    Task<UserEditResponse> DeleteMetricoolTokenAsync(MetricoolTokenRequest request);
    Task<List<RoleResponse>> GetAllRolesAsync();

    Task<InitialsSettingsResponse> GetInitialsSettingsAsync();

    /// <summary>
    /// userId is optional and defaults to null.
    /// </summary>
    Task<InitialsValidationResponse> ValidateInitialsAsync(string initials, string userId = null);
    /// <summary>
    /// Both filters are optional and default to null.
    /// </summary>
    Task<List<SalesDirectorResponse>> GetSalesDirectorsAsync(int? agencyId = null, string userId = null);

    Task<List<ProviderPlanResponse>> GetProviderPlansAsync();

    Task TransferAgentAgencyAsync(TransferAgentAgencyRequest request);
}
