/*
 * Carries one SMS on top of the shared send fields: phone, message, provider and reference id, all
 * optional.
 */
namespace RealEstate.Shared.APIRequestModels.NotificationHub
{
    public class CreateNotificationSMSRequest : CreateNotificationRequest
    {
        public string? SmsToPhone { get; set; }
        public string? SmsMessage { get; set; }
        public string? SmsProvider { get; set; }
        public string? SmsReferenceId { get; set; }
    }
}
