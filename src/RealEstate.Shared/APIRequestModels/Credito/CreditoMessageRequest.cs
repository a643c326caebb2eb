/*
 * Message body for a credit process, with attachments given as file name, byte size and storage
 * URL; Attachments has no initializer, so it stays null when unset.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIRequestModels.Credito
{
    public class CreditoMessageRequest
    {
        public int CreditoProcessId { get; set; }
        public string Message { get; set; }
        public List<CreditoMessageAttachmentRequest> Attachments { get; set; }
    }

    public class CreditoMessageAttachmentRequest
    {
        public string FileName { get; set; }
        public long FileSizeBytes { get; set; }
        public string FileUrl { get; set; } // URL do storage onde o arquivo será armazenado
    }
}
