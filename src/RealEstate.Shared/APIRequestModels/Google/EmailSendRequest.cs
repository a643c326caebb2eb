/*
 * Carries an email sent on behalf of a user: subject, body, recipient, copy and blind copy lists,
 * attachment file paths and label ids.
 */
namespace RealEstate.Shared.APIRequestModels.Google;

public class EmailSendRequest
{
    public string UserId { get; set; }
    public string UserName { get; set; }
    public string Subject { get; set; }
    public string Body { get; set; }
    /// <summary>
    /// Every list starts empty, so callers can Add items without creating the list first.
    /// </summary>
    public List<string> RecipientEmails { get; set; } = new();
    public List<string> RecipientCcEmails { get; set; } = new();
    public List<string> RecipientBccEmails { get; set; } = new();
    public List<string> AttachmentFilePaths { get; set; } = new();
    public List<string> LabelIds { get; set; } = new();
}
