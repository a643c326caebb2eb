/*
 * Declares async calls to list inspected users, set an inspector's status, change the inspected
 * user and check whether the current user is an inspector.
 */
using RealEstate.Shared.APIResponseModels.UserInspector;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IUserInspectorServiceApi
{
    Task<List<UserInspectorListResponse>> GetAllUsersInspectedAsync();
    Task SetUserInspectorStatus(int userInspectorId);
    Task UpdateInspectedUser(int currentUserInspectorId, string selectedUserId);
    Task<bool> IsCurrentUserInspector();
}
