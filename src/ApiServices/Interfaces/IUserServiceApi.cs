/*
 * Declares async user calls: the current user's context, a combo-box list, lookups by id or email,
 * terms acceptance, and reading and writing per-user AI settings.
 */
using RealEstate.Shared.APIRequestModels.User;
using RealEstate.Shared.APIResponseModels.User;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IUserServiceApi
{
    Task<CurrentUserResponse?> GetUserContextAsync();
    Task<List<UserListResponse>> GetAllUsersForComboBoxAsync();
    Task<UserResponse?> GetUserById(string userId);
    /// <summary>Loads the current user's terms acceptance flags.</summary>
    Task<UserResponse?> GetUserTermsAcceptanceStatusAsync();
    Task UpdateTermsAcceptedAsync();
    /// <summary>
    /// The return type is nullable, so callers must handle a null id.
    /// </summary>
    Task<string?> GetUserIdByEmail(string email);
    /// <summary>
    /// AI settings are written through the general UpdateUserRequest and read back as a
    /// UserResponse by GetUserAiSettingsAsync.
    /// </summary>
    Task UpdateUserAiSettings(UpdateUserRequest request);
    Task<UserResponse?> GetUserAiSettingsAsync();
}
