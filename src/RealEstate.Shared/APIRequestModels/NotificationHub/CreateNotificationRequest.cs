/*
 * Shared base for notification requests: send date, sent flag and follow-up plan id.
 */
namespace RealEstate.Shared.APIRequestModels.NotificationHub
{
    public abstract class CreateNotificationRequest
    {
        public DateTime SendDate { get; set; }
        public bool? Sent { get; set; }
        public int? ContactFollowUpPlanId { get; set; }
    }
}
