/*
 * One visit list row holding the visit id, client, property, date as text and a feedback flag;
 * Property and Date default to empty, but Client has no default and can be null.
 */
namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticVisitListItem
{
    public long PropertyVisitId { get; set; }
    public string Client { get; set; }
    public string Property { get; set; } = string.Empty;
    public string Date { get; set; } = string.Empty;
    public bool HasFeedback { get; set; }
}
