/*
 * Attaches a social embed URL to a property, with its platform and an optional external id.
 */
namespace RealEstate.Shared.APIRequestModels.Overview
{
    public class AddPropertySocialEmbedRequest
    {
        public int PropertyId { get; set; }
        public string Platform { get; set; } = string.Empty;
        public string Url { get; set; } = string.Empty;
        public string? ExternalId { get; set; }
    }
}
