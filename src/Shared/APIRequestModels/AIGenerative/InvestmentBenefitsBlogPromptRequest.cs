/*
 * Input for an AI blog on investment benefits in a given context.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class InvestmentBenefitsBlogPromptRequest : BasePromptRequest
    {
        public string InvestmentContext { get; set; } = string.Empty;
    }
}
