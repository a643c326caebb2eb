/*
 * Input for an AI listing marketing strategy; the property may be named by contract number,
 * contract id or prospect id, all optional, plus audience and budget as text.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class ListingMarketingStrategyPromptRequest : BasePromptRequest
    {
        public string? ContractPropertyNumber { get; set; }
        public int? ContractPropertyId { get; set; }
        public int? ProspectPropertyId { get; set; }
        public string TargetAudience { get; set; } = string.Empty;
        public string Budget { get; set; } = string.Empty;
    }
}
