/*
 * Declares one paged notification query that takes skip, take and a search request and returns a
 * nullable paged wrapper.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.NotificationHub;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.NotificationHub;

public interface INotificationHubServiceApi
{
    Task<ListPagedResponse<NotificationHubResponse>?> GetAllNotificationsAsync(int skip, int take, NotificationHubSearchRequest search);
}
