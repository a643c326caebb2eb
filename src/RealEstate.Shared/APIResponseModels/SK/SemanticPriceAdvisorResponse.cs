/*
 * Price advice for one contract property: its current price, a suggested minimum and maximum, and
 * advice text. Each of these four values may be null.
 */
namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticPriceAdvisorResponse
{
    public string FunctionName { get; set; } = string.Empty;
    public string ContractPropertyNumber { get; set; } = string.Empty;
    public decimal? CurrentPrice { get; set; }
    public decimal? SuggestedMinPrice { get; set; }
    public decimal? SuggestedMaxPrice { get; set; }
    public string? Advice { get; set; }
}
