/*
 * Mirrors one mail message: addressing, subject and body, provider choice, template and reference
 * identifiers, schedule, send outcome and error text. Every field except the long identifier is
 * nullable.
 */
namespace RealEstate.Shared.APIResponseModels.NotificationHub
{
    public class NotificationHubResponse
    {
        public long NotificationHubId { get; set; }
        public string? MailFrom { get; set; }
        public string? MailFromName { get; set; }
        public string? MailTo { get; set; }
        public string? MailToName { get; set; }
        public string? MailCc { get; set; }
        public string? MailBcc { get; set; }
        public string? MailSubject { get; set; }
        public string? MailBody { get; set; }
        /// <summary>
        /// The two provider flags are independent nullable booleans; nothing in this type stops
        /// both, or neither, being true.
        /// </summary>
        public bool? MailIsGoogleProvider { get; set; }
        public bool? MailIsMailJetProvider { get; set; }
        public int? MailMailjetTemplateId { get; set; }
        public string? MailReferenceId { get; set; }
        /// <summary>
        /// SendDate and SentDate are separate values, and Sent is its own flag, so the type does
        /// not tie any of the three to the others.
        /// </summary>
        public DateTime? SendDate { get; set; }
        public bool? Sent { get; set; }
        public DateTime? SentDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string? ErrorMessage { get; set; }
    }
}
