/*
 * A contact's consent record: consent date, the sources the consent came from, the channels it
 * covers, and a form file URL.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactRgpdResponse
{
    public long ContactId { get; set; }
    public DateTime? RgpdConsentDate { get; set; }
    /// <summary>
    /// Each flag is bool?, so null stays distinct from false.
    /// </summary>
    public bool? RgpdConsentFromDigitalForm { get; set; }
    public bool? RgpdConsentFromManualForm { get; set; }
    public bool? RgpdConsentFromEmail { get; set; }
    public bool? RgpdConsentFromPhone { get; set; }
    public bool? RgpdConsentForEmail { get; set; }
    public bool? RgpdConsentForSms { get; set; }
    public bool? RgpdConsentForPhoneCall { get; set; }
    public bool? RgpdConsentForWhatsapp { get; set; }
    public string? RgpdConsentFormFileUrl { get; set; }
}
