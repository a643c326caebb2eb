/*
 * Input for an AI property social post; the property is named by any of three optional
 * identifiers.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class PropertySocialPostPromptRequest : BasePromptRequest
    {
        public string? ContractPropertyNumber { get; set; }
        public int? ContractPropertyId { get; set; }

        public int? ProspectPropertyId { get; set; }
    }
}
