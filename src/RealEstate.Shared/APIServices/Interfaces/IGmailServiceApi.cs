/*
 * Declares a single send that returns a response, and a bulk send that returns nothing. The bulk
 * send takes the sender, subject, body, per-recipient items, shared CC and BCC lists, and
 * attachment file paths.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.Google;
using RealEstate.Shared.APIResponseModels.Google;

public interface IGmailServiceApi
{
    Task<EmailSendResponse> SendEmailAsync(EmailSendRequest request);
    Task SendEmailsBulkAsync(string emailFromName, string emailFromAddress, string subject, string emailBody, List<EmailBulkItemRequest> emailsToSend, List<string> recipientCcEmails, List<string> recipientBccEmails, List<string> attachmentFilePaths);
}
