/*
 * Pending visits result: a count plus one item per visit.
 */
namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticPendingVisitsResponse
{
    public string FunctionName { get; set; } = string.Empty;
    /// <summary>
    /// PendingCount is set apart from Visits, so nothing here keeps it equal to Visits.Count.
    /// </summary>
    public int PendingCount { get; set; }
    public List<SemanticPendingVisitItem> Visits { get; set; } = [];
}

public class SemanticPendingVisitItem
{
    public long PropertyVisitId { get; set; }
    public string Property { get; set; } = string.Empty;
    public string? Client { get; set; }
    /// <summary>
    /// The visit date is held as text, not as a DateTime.
    /// </summary>
    public string Date { get; set; } = string.Empty;
}
