/*
 * Carries one push message on top of the shared send fields: optional user and role targets, a
 * title, a message and an optional tag.
 */
namespace RealEstate.Shared.APIRequestModels.NotificationHub
{
    public class CreateNotificationPushMessageRequest : CreateNotificationRequest
    {
        public string? PushmessageUserId { get; set; }
        public string? PushmessageRoleId { get; set; }
        public string PushmessageTitle { get; set; }
        public string PushmessageMessage { get; set; }
        public string? PushmessageTag { get; set; }
    }
}
