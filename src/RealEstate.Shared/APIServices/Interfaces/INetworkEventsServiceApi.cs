/*
 * Declares network event calls: listing with an optional search, create, update, detail,
 * attendees, responding, pending events and deactivation.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.NetworkEvents;
using RealEstate.Shared.APIResponseModels.NetworkEvents;

public interface INetworkEventsServiceApi
{
    Task<List<NetworkEventListResponse>> GetListAsync(NetworkEventSearchRequest? search = null);
    Task<int> CreateAsync(CreateNetworkEventRequest request);
    /// <summary>
    /// Update reuses CreateNetworkEventRequest and reports its outcome as a bool, as RespondAsync
    /// and DeactivateAsync do.
    /// </summary>
    Task<bool> UpdateAsync(int id, CreateNetworkEventRequest request);
    Task<NetworkEventDetailResponse?> GetDetailAsync(int id);
    Task<List<NetworkEventAttendeeResponse>> GetAttendeesAsync(int id);
    Task<bool> RespondAsync(int id, RespondNetworkEventRequest request);
    Task<List<PendingNetworkEventResponse>> GetPendingListAsync();
    Task<bool> DeactivateAsync(int id);
}
