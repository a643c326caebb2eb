/*
 * Request body of contact RGPD consent fields, all nullable so each can stay null. The flags split
 * into consent sources (the From fields) and permitted channels (the For fields), plus a consent
 * form file URL and a flag to clear that file.
 */
using System;

namespace RealEstate.Shared.APIRequestModels.Contact
{
    public class ContactRgpdRequest
    {
        public DateTime? RgpdConsentDate { get; set; }
        public bool? RgpdConsentFromDigitalForm { get; set; }
        public bool? RgpdConsentFromManualForm { get; set; }
        public bool? RgpdConsentFromEmail { get; set; }
        public bool? RgpdConsentFromPhone { get; set; }
        public bool? RgpdConsentForEmail { get; set; }
        public bool? RgpdConsentForSms { get; set; }
        public bool? RgpdConsentForPhoneCall { get; set; }
        public bool? RgpdConsentForWhatsapp { get; set; }
        public string RgpdConsentFormFileUrl { get; set; }
        public bool? ClearRgpdConsentFormFile { get; set; }
    }
}
