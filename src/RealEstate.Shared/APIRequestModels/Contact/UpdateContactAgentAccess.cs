/*
 * Request body setting a contact's agent access consent flag by contact id.
 */
namespace RealEstate.Shared.APIRequestModels.Contact
{
    public class UpdateContactAgentAccess
    {
        public long ContactId { get; set; }
        public bool AgentConsentForAccess { get; set; }
    }
}
