/*
 * One message in a conversation: its direction, author and status as shared enums, an optional
 * body text, and when it was created.
 */
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIResponseModels.WhatsApp
{
    public class ConversationMessageResponse
    {
        public long MessageId { get; set; }
        public WhatsAppMessageDirection Direction { get; set; }
        public WhatsAppMessageAuthor Author { get; set; }
        public WhatsAppMessageStatus Status { get; set; }
        public string? Body { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
