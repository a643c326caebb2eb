/*
 * Input for an AI blog featuring a local vendor: name, product or service, location and target
 * audience, all text.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class LocalVendorsBlogPromptRequest : BasePromptRequest
    {
        public string VendorName { get; set; } = string.Empty;
        public string VendorProductOrService { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
        public string TargetAudience { get; set; } = string.Empty;
    }
}
