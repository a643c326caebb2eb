namespace RealEstate.Shared.APIRequestModels.WhatsApp
{
    /// <summary>
    /// Payload de escrita da configuração WhatsApp de uma agência.
    /// </summary>
    public class AgencyConfigUpsertRequest
    {
        public int AgencyId { get; set; }
        public string? PhoneNumberId { get; set; }
        public string? DisplayPhoneNumber { get; set; }
        public bool IsActive { get; set; }
    }
}
