/*
 * Flags telling whether a contact already has each of four kinds of timeline entry.
 */
namespace RealEstate.Shared.APIResponseModels.Timeline;

public class ContactHasTimelineInfo
{
    public bool HasEmailSent { get; set; }

    public bool HasRegisteredCall { get; set; }

    public bool HasWhatsAppSent { get; set; }

    public bool HasRegisteredEvent { get; set; }
}
