/*
 * Extends OwnerActionRequest with an email subject and body, both defaulting to empty.
 */
namespace RealEstate.Shared.APIRequestModels.Owner
{
    public class SendOwnerEmailRequest : OwnerActionRequest
    {
        public string Subject { get; set; } = string.Empty;
        public string Body { get; set; } = string.Empty;
    }
}
