/*
 * One WhatsApp conversation with an optional linked contact, its status, an optional summary and
 * its messages. Messages starts empty and holds at most the takeMessages count requested by
 * WhatsAppApi.GetConversationDetailAsync.
 */
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIResponseModels.WhatsApp
{
    public class ConversationDetailResponse
    {
        public long ConversationId { get; set; }
        public long? ContactId { get; set; }
        public string? ContactName { get; set; }
        public string? ContactPhone { get; set; }
        public WhatsAppConversationStatus Status { get; set; }
        public string? Summary { get; set; }
        public List<ConversationMessageResponse> Messages { get; set; } = new();
    }
}
