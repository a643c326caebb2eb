/*
 * Unread-message alert for one credit process: last sender, text and time, and the unread count.
 * ProcessNumber is declared non-null but gets no default.
 */
namespace RealEstate.Shared.APIResponseModels.Credito;

public class CreditoMessageAlertResponse
{
    public int CreditoProcessId { get; set; }
    public string ProcessNumber { get; set; } = null!;
    public string? LastSenderName { get; set; }
    public string? LastMessageText { get; set; }
    public DateTime LastMessageAt { get; set; }
    public int UnreadCount { get; set; }
}
