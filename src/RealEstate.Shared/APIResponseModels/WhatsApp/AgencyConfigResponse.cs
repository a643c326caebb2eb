/*
 * An agency's WhatsApp setup: phone number id, display phone number, and whether the setup is
 * active.
 */
namespace RealEstate.Shared.APIResponseModels.WhatsApp
{
    public class AgencyConfigResponse
    {
        public int AgencyId { get; set; }
        public string? PhoneNumberId { get; set; }
        public string? DisplayPhoneNumber { get; set; }
        public bool IsActive { get; set; }
    }
}
