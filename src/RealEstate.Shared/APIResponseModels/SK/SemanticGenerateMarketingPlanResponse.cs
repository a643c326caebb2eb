/*
 * Returns the function name and contract property number together with the marketing plan text,
 * all empty by default.
 */
namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticGenerateMarketingPlanResponse
{
    public string FunctionName { get; set; } = string.Empty;
    public string ContractPropertyNumber { get; set; } = string.Empty;
    public string MarketingPlan { get; set; } = string.Empty;
}
