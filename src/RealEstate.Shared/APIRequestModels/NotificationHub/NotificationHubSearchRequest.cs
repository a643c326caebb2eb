/*
 * Extends the shared search request with optional filters on sent status and sent date.
 */
using RealEstate.Shared.APIRequestModels.Common;

namespace RealEstate.Shared.APIRequestModels.NotificationHub
{
    public class NotificationHubSearchRequest : SearchRequest
    {
        public bool? Sent { get; set; }
        public DateTime? SentDate { get; set; }
    }
}
