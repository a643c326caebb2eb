/*
 * Holds an agent's contact details as nullable strings, with the phone split into country code and
 * number.
 */
namespace RealEstate.Shared.APIResponseModels.Proposal
{
    public class AgentInfoResponse
    {
        public string? FullName { get; set; }
        public string? PhoneCountryCode { get; set; }
        public string? Phone { get; set; }
        public string? Email { get; set; }
        public string? Photo { get; set; }
        public string? UserId { get; set; }

    }
}
