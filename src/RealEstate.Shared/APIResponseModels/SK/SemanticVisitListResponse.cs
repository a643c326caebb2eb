/*
 * Visit list result: count, optional date range label and visit items.
 */
namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticVisitListResponse
{
    public string FunctionName { get; set; } = string.Empty;
    /// <summary>
    /// Count is set apart from the Visits list and may differ from it.
    /// </summary>
    public int Count { get; set; }
    public string? DateRangeLabel { get; set; }
    public List<SemanticVisitListItem> Visits { get; set; } = [];
}
