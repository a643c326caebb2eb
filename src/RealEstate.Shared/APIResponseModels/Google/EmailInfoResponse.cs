/*
 * Summarises one email: id, subject, date, body, sender and recipient lists, and attachments. None
 * of the lists has an initializer, so each stays null until assigned.
 */
namespace RealEstate.Shared.APIResponseModels.Google;

public class EmailInfoResponse
{
    public string Id { get; set; }
    public string Subject { get; set; }
    public DateTime Date { get; set; }
    public string Body { get; set; }
    public List<string> From { get; set; }
    public List<string> ToList { get; set; }
    public List<AttachmentInfoResponse> Attachments { get; set; }
}
