/*
 * A contact tied to a prospect client, with full name, email, and a phone split into country code
 * and number.
 */
namespace RealEstate.Shared.APIResponseModels.Buyer
{
    public class ContractClientIntervenientsResponse
    {
        public int ProspectClientId { get; set; }
        public long ContactId { get; set; }
        public string? FullName { get; set; }
        public string? Email { get; set; }
        public string? PhoneCountryCode { get; set; }
        public string? Phone { get; set; }
    }
}
