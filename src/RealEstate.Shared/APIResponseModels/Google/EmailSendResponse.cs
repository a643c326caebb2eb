/*
 * Returns the id, subject and snippet of a sent email.
 */
namespace RealEstate.Shared.APIResponseModels.Google;

public class EmailSendResponse
{
    public string EmailId { get; set; }
    public string Subject { get; set; }
    public string Snippet { get; set; }
}
