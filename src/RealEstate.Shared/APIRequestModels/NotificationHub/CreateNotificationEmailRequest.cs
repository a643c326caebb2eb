/*
 * Carries one email notification on top of the shared send fields: sender and recipient addresses
 * and names, CC and BCC, subject, body, provider flags, a template id, a reference id and
 * attachment paths.
 */
namespace RealEstate.Shared.APIRequestModels.NotificationHub
{
    public class CreateNotificationEmailRequest : CreateNotificationRequest
    {
        /// <summary>
        /// Null until MailSubject is first assigned.
        /// </summary>
        private string _mailSubject;
        public string MailFrom { get; set; }
        public string MailFromName { get; set; }
        public string MailTo { get; set; }
        public string MailToName { get; set; }
        public string MailCc { get; set; }
        public string MailBcc { get; set; }
        public string MailSubject
        {
            get => _mailSubject;
            // Null becomes empty, and a subject over 500 characters is cut to its first 495 plus
            // "(...)": a 600-character subject is stored as 500 characters.
            set
            {
                var val = value ?? string.Empty;
                if (val.Length > 500)
                    _mailSubject = val.Substring(0, 500 - 5) + "(...)";
                else
                    _mailSubject = val;
            }
        }
        public string MailBody { get; set; }
        public bool? MailIsGoogleProvider { get; set; }
        public bool? MailIsMailJetProvider { get; set; }
        public int? MailMailjetTemplateId { get; set; }
        public string? MailReferenceId { get; set; }
        public List<string>? AttachmentFilePaths { get; set; }
    }
}
